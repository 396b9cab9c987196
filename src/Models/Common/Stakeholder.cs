/*
 * Names a stakeholder and collects the ApplicationUser records listed as its employees.
 */
using Shared.Domain.Identity;

namespace Shared.Domain.Models.Common;

public class Stakeholder : ModelBase<Guid>
{
    public string Name { get; set; }

    public virtual ICollection<ApplicationUser> Employees { get; set; } = new List<ApplicationUser>();
}
