/*
 * Extends the ASP.NET Core Identity user with profile data, optional links to a stakeholder,
 * activity, specialization and team, and collections of related requests, courses, certifications,
 * violations, invoices and announcements. The same class is used for office accounts, employees
 * and the users who change statuses, since the other entities point to ApplicationUser for all of
 * these roles. Several IdentityUser members are overridden only to add JsonIgnore. Each override
 * reads and writes the base value, so Identity keeps using it while System.Text.Json leaves it out
 * of a serialized user.
 */
using Microsoft.AspNetCore.Identity;
using Shared.Domain.Common;
using Shared.Domain.Models;
using Shared.Domain.Models.Announcements;
using Shared.Domain.Models.Common;
using Shared.Domain.Models.Criterias.SecondCriteria;
using Shared.Domain.Models.EngOffice;
using Shared.Domain.Models.EngOfficeEmployees;
using Shared.Domain.Models.Invoices;
using Shared.Domain.Models.Teams;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Shared.Domain.Identity
{
    public class ApplicationUser : IdentityUser
    {
        /// <summary>
        /// RequiredAttribute with AllowEmptyStrings false rejects null, empty and whitespace-only
        /// names; the ErrorMessage is the literal text "FieldRequired".
        /// </summary>
        [Required(ErrorMessage = "FieldRequired", AllowEmptyStrings = false)]
        public string Name { get; set; }

        /// <summary>
        /// This class does not inherit ModelBase, so it declares its own timestamps; ModifiedDate
        /// is set to UtcNow when the object is constructed.
        /// </summary>
        [DataType(DataType.DateTime)]
        public DateTime ModifiedDate { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// No initializer, so this stays DateTime.MinValue unless the creating code assigns it.
        /// </summary>
        [DataType(DataType.DateTime)]
        public DateTime CreatedDate { get; set; }

        public string IdentityNo { get; set; }

        public string Classification { get; set; }

        public DateTime? LastClassificationDate { get; set; }

        /// <summary>
        /// Nullable foreign key, so a user may have no stakeholder; the same pattern applies to
        /// ActivityId, SpecializationId and TeamId.
        /// </summary>
        public Guid? StakeholderId { get; set; }

        public virtual Stakeholder Stakeholder { get; set; }

        public UserType Type { get; set; }

        public Guid? ActivityId { get; set; }

        public virtual Activity Activity { get; set; }

        public Guid? SpecializationId { get; set; }
        public virtual Specialization Specialization { get; set; }

        public Guid? TeamId { get; set; }
        public virtual Team Team { get; set; }

        public string Title { get; set; }

        public bool IsDeleted { get; set; }

        /// <summary>
        /// Every override below delegates straight to the base property; the only change is that
        /// JSON output omits these credential and bookkeeping values.
        /// </summary>
        [JsonIgnore]
        public override string? SecurityStamp { get => base.SecurityStamp; set => base.SecurityStamp = value; }
        [JsonIgnore]
        public override string? NormalizedEmail { get => base.NormalizedEmail; set => base.NormalizedEmail = value; }
        [JsonIgnore]
        public override string? NormalizedUserName { get => base.NormalizedUserName; set => base.NormalizedUserName = value; }
        [JsonIgnore]
        public override string? ConcurrencyStamp { get => base.ConcurrencyStamp; set => base.ConcurrencyStamp = value; }
        [JsonIgnore]
        public override string? PasswordHash { get => base.PasswordHash; set => base.PasswordHash = value; }
        [JsonIgnore]
        public override bool TwoFactorEnabled { get => base.TwoFactorEnabled; set => base.TwoFactorEnabled = value; }
        [JsonIgnore]
        public override int AccessFailedCount { get => base.AccessFailedCount; set => base.AccessFailedCount = value; }
        public string ProfilePicture { get; set; }
        /// <summary>
        /// Collections start as empty lists, so a new user never has null collections.
        /// </summary>
        public virtual ICollection<EngineeringOfficeRequest> EngineeringOfficeRequests { get; set; } = new List<EngineeringOfficeRequest>();
        /// <summary>
        /// EngOfficeEmployeeRequest points to ApplicationUser through EngOffice, Employee and
        /// StatusChangedBy, so this collection and Employees each pair with one of those
        /// references.
        /// </summary>
        public virtual ICollection<EngOfficeEmployeeRequest> EngOfficeEmployeeRequests { get; set; } = new List<EngOfficeEmployeeRequest>();
        public virtual ICollection<EngOfficeEmployeeRequest> Employees { get; set; } = new List<EngOfficeEmployeeRequest>();
        public virtual ICollection<EmployeCourse> EmployeCourses { get; set; } = new List<EmployeCourse>();
        public virtual ICollection<Certification> Certifications { get; set; } = new List<Certification>();
        public virtual ICollection<Violation> Violations { get; set; } = new List<Violation>();
        public virtual ICollection<EngOfficeInvoice> EngOfficeInvoices { get; set; } = new List<EngOfficeInvoice>();
        public virtual ICollection<AnnouncementUsers> Announcements { get; set; } = new List<AnnouncementUsers>();
    }
}
