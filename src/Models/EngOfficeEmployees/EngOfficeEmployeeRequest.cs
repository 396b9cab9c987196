/*
 * Holds a request to register an employee with an engineering office. It carries personal and
 * professional data, status fields for the last status change, and a flag for requests the system
 * creates itself. Links are optional: an employee account once one exists, an activity, the owning
 * office account and the office registration request. ApplicationUser exposes two collections of
 * this type, which pair with two of its user references.
 */
using Shared.Domain.Common;
using Shared.Domain.Identity;
using Shared.Domain.Models.EngOffice;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Domain.Models.EngOfficeEmployees
{
    public class EngOfficeEmployeeRequest : ModelBase<Guid>
    {
        /// <summary>
        /// Assigned by the database on insert; a new instance holds 0 until it is saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int No { get; set; }
        public EmployeeType? Type { get; set; } // معماري أوكهربائي ميكانيك
        public string? Name { get; set; }
        public string? MembershipNumber { get; set; }
        public string? Profession { get; set; }
        public string? PhoneNubmer { get; set; }
        public string? Email { get; set; }
        public int? YearsOfExperience { get; set; }
        public string? ProfessionDetails { get; set; }
        /// <summary>
        /// The only required string here; the other text fields are nullable.
        /// </summary>
        public string ClassificationNo { get; set; }
        public int? GraduationYear { get; set; }  // for civil
        public DateTime? MembershipDate { get; set; }  // for civil
        /// <summary>
        /// A non-nullable enum, so a new request starts at the enum's zero value until code sets a
        /// status.
        /// </summary>
        public RequestStatus Status { get; set; }
        public string? IdentityNumber { get; set; }
        public DateTime? StatusChangedDate { get; set; }
        public string? StatusChangedById { get; set; }
        public virtual ApplicationUser StatusChangedBy { get; set; }

        // هل تمت اضافته بواسطة النظام بعد انتهاء مدة الاشتراك او تسجيل المالك لموظف جديد
        public bool IsAutoCreated { get; set; }
        /// <summary>
        /// Nullable, so a request can exist before any employee account is linked to it.
        /// </summary>
        public string? EmployeeId { get; set; }
        public virtual ApplicationUser? Employee { get; set; }

        public string? Notes { get; set; }
        public string? OtherQualifications { get; set; }
        public string? AcademicCertificate { get; set; }
        public string? ProfessionalAccreditationCertificate { get; set; }

        public Guid? ActivityId { get; set; }
        public virtual Activity? Activity { get; set; }

        public string? EngOfficeId { get; set; }
        public ApplicationUser EngOffice { get; set; }
        /// <summary>
        /// Pairs with EngineeringOfficeRequest.EmployeeRequests; when this is null, the request
        /// sits under no office request.
        /// </summary>
        public Guid? EngOfficeRequestId { get; set; }
        public virtual EngineeringOfficeRequest EngOfficeRequest { get; set; }



    }
}
