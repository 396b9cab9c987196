/*
 * Holds an engineering office's registration request: licence, membership and contact data,
 * certificate and attachment references, a confirmation flag with signature, and the status fields
 * for the last status change. The request links to the owning office account, the activities it
 * declares and the employee requests filed under it. The file also defines Service, the catalogue
 * entity that Violation.ServiceId refers to.
 */
using Shared.Domain.Common;
using Shared.Domain.Identity;
using Shared.Domain.Models.EngOfficeEmployees;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Domain.Models.EngOffice
{
    public class EngineeringOfficeRequest : ModelBase<Guid>
    {
        /// <summary>
        /// The database assigns this sequential number on insert, next to the Guid Id, so a new
        /// instance holds 0 until it is saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int No { get; set; }
        /// <summary>
        /// A separate nullable code, independent of the database-generated No.
        /// </summary>
        public int? OfficeCode { get; set; }
        public OfficeType? OfficeType { get; set; }
        public string? ClassificationCertificateNo { get; set; }
        public string? OfficeOwnerMembershipNo { get; set; }
        public string? Email { get; set; }
        public string? OfficeName { get; set; }
        public string? OfficeHeadquarters { get; set; }
        public string? OfficeLicenseNo { get; set; }
        public string? MunicipalityLicense { get; set; }
        public string? OfficeActivityType { get; set; }
        public string? NationalAddress { get; set; }
        public string? LicensingArea { get; set; }
        public string? MobileNumber { get; set; }
        public int? OfficeYearsOfExperience { get; set; }
        public DateTime? DateOfLicenseIssuance { get; set; }
        public DateTime? DateOfLicenseExpiry { get; set; }
        public DateTime? MembershipDate { get; set; }
        public DateTime? MembershipExpiryDate { get; set; }
        public bool IsConfirmed { get; set; }
        public string? Signature { get; set; }
        /// <summary>
        /// A non-nullable enum, so a new request starts at the enum's zero value until code sets a
        /// status.
        /// </summary>
        public RequestStatus Status { get; set; }
        public DateTime? StatusChangedDate { get; set; }
        public string? StatusChangedById { get; set; }
        /// <summary>
        /// Records who made the last status change; this user is separate from EngOffice and from
        /// CreatedBy in the base class.
        /// </summary>
        public virtual ApplicationUser StatusChangedBy { get; set; }
        
        /// <summary>
        /// The engineering office that owns this request.
        /// </summary>
        public string? EngOfficeId { get; set; }
        /// <summary>
        /// The office account on the other side of ApplicationUser.EngineeringOfficeRequests.
        /// </summary>
        public virtual ApplicationUser EngOffice { get; set; }
        
        public string? Notes { get; set; }
        
        public string? OfficeOwnerName { get; set; }
        public string? OfficeDisplayName { get; set; }
        public string? OfficeOwnerIdentityNumber { get; set; }
        public string? CommercialRegister { get; set; }
        public string? OfficeOwnerProfessionalAccreditationCertificate { get; set; }
        public string? OfficeOwnerAcademicCertificate { get; set; }
        public string? OfficeAccreditationCertificateFromSaudiAuthority { get; set; }
        /// <summary>
        /// Like the other document fields, each certificate is kept as a single nullable string.
        /// </summary>
        public string? OfficeClassificationCertificateIssuedByTheMinistryOfRuralAffairs { get; set; }
        
        /// <summary>
        /// File attachments for required documents
        /// </summary>
        public string? MunicipalityLicenseAttachments { get; set; }
        public string? NationalAddressAttachments { get; set; }
        public string? CommercialRegisterAttachments { get; set; }
        public string? IdentityAttachments { get; set; }
        /// <summary>
        /// Filled from Activity.EngineeringOfficeRequestId, which is required, so activities cannot
        /// exist without a request.
        /// </summary>
        public virtual ICollection<Activity> Activities { get; set; } = new List<Activity>();
        /// <summary>
        /// Filled from EngOfficeEmployeeRequest.EngOfficeRequestId, which is nullable, so an
        /// employee request may also exist outside any office request.
        /// </summary>
        public virtual ICollection<EngOfficeEmployeeRequest> EmployeeRequests { get; set; } = new List<EngOfficeEmployeeRequest>();
    }

    public class Service : ModelBase<Guid>
    {
        public string Name { get; set; }   // اسم الخدمة
        public string Category { get; set; } // التصنيف
        public string Owner { get; set; }    // مالك الخدمة
        /// <summary>
        /// A single string, not a collection, even though it holds several classifications.
        /// </summary>
        public string Classifications { get; set; }    // تصنيفات مكاتب المقاولات
    }

}
