/*
 * A named team that groups employee users through ApplicationUser.TeamId and the visits assigned
 * to it through Visit.TeamId.
 */
using Shared.Domain.Identity;
using Shared.Domain.Models.Visits;

namespace Shared.Domain.Models.Teams
{
    public class Team : ModelBase<Guid>
    {
        public string Name { get; set; }
        
        // Navigation property for team employees
        public virtual ICollection<ApplicationUser> Employees { get; set; } = new List<ApplicationUser>();
        
        // Navigation property for visits
        public virtual ICollection<Visit> Visits { get; set; } = new List<Visit>();
    }
}
