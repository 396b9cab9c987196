/*
 * Names a specialization with its linked employees; MaxDegree caps how many approved rows of it
 * count in criterion two.
 */
using Shared.Domain.Identity;
using System.ComponentModel.DataAnnotations;

namespace Shared.Domain.Models.Criterias.SecondCriteria
{
    public class Specialization : ModelBase<Guid>
    {
        public string Name { get; set; }
        public decimal MaxDegree { get; set; }
        public virtual ICollection<ApplicationUser> Employees { get; set; } = new List<ApplicationUser>();

    }
}
