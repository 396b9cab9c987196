/*
 * An office activity, tied to both the office account and the registration request it was declared
 * in. It carries ISIC codes, percentage limits, an active flag with the reason for and author of
 * the last status change, and the employee users assigned to it through
 * ApplicationUser.ActivityId.
 */
using Shared.Domain.Identity;
using Shared.Domain.Models.Criterias.SecondCriteria;

namespace Shared.Domain.Models.EngOffice;

public class Activity : ModelBase<Guid>
{
        public string Name { get; set; }
        public string? NameEn { get; set; }
        /// <summary>
        /// String key because ApplicationUser ids are IdentityUser string keys.
        /// </summary>
        public string EngOfficeId { get; set; }
        public virtual ApplicationUser EngOffice { get; set; }
        public string? Code { get; set; }
        /// <summary>
        /// Pairs with IsicModel.ActivityId; unlike the other navigations here, this property is not
        /// virtual.
        /// </summary>
        public List<IsicModel> ISIC { get; set; } = new();
        /// <summary>
        /// Non-nullable, so every activity belongs to exactly one EngineeringOfficeRequest and
        /// appears in that request's Activities.
        /// </summary>
        public Guid EngineeringOfficeRequestId { get; set; }
        public virtual EngineeringOfficeRequest EngineeringOfficeRequest { get; set; }
        /// <summary>
        /// Nothing in this class ties Percentage to MaxPercentage.
        /// </summary>
        public decimal Percentage { get; set; }
        public decimal MaxPercentage { get; set; }
        public bool Active { get; set; } 
        public string? Reason { get; set; }
        public string? StatusChangedById { get; set; }
        public virtual ApplicationUser? StatusChangedBy { get; set; }
        public DateTime? StatusChangedDate { get; set; }
        public DateTime? LockDate { get; set; }
        
        // Navigation property for employees
        public virtual ICollection<ApplicationUser> Employees { get; set; } = new List<ApplicationUser>();

}
