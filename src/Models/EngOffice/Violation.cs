/*
 * Violations recorded against an engineering office. Each one has an optional service and
 * template, owner and deed details, a status workflow, a requested stakeholder or office, and
 * reports. ViolationInvoice bills an office for one violation and has its own objection and
 * committee notes. ViolationReport attaches notes and files from an office, and optionally a
 * stakeholder, to a violation. ViolationTemplate is a catalogue entry with a precise value, and
 * violations can point to it.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Domain.Common;
using Shared.Domain.Identity;
using Shared.Domain.Models.Common;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Domain.Models.EngOffice
{
    public class Violation : ModelBase<Guid>
    {
        /// <summary>
        /// Assigned by the database on insert; a new instance holds 0 until it is saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int No { get; set; }
        public DateTime Date { get; set; }
        public string Notes { get; set; }
        public string? EngOfficeId { get; set; }
        public virtual ApplicationUser EngOffice { get; set; }
        public string OfficeUnitNotes { get; set; }
        public string ViceSecretaryNotes { get; set; }
        public string OfficeObjectionNotes { get; set; }

        public virtual Service Service { get; set; }
        public Guid? ServiceId { get; set; }
        public string? Location { get; set; }
        /// <summary>
        /// Spelled Destrict; the property and column use this name as it stands.
        /// </summary>
        public string? Destrict { get; set; }
        public Guid? TemplateId { get; set; }
        /// <summary>
        /// Optional template; when it is null, nothing here supplies a value for the violation.
        /// </summary>
        public virtual ViolationTemplate? Template { get; set; }
        public string? RequestNo { get; set; }
        public string? OwnerName { get; set; }
        public string? OwnerIdentity { get; set; }
        public string? DeedNo { get; set; }
        public DateTime? DeedDate { get; set; }
        /// <summary>
        /// Starts as Pending through the initializer, not at the enum's zero value.
        /// </summary>
        public ViolationStatus Status { get; set; } = ViolationStatus.Pending;
        public DateTime? StatusChangedDate { get; set; }
        public string? StatusChangedById { get; set; }
        /// <summary>
        /// Violation refers to ApplicationUser several times (EngOffice, StatusChangedBy,
        /// RequestedEngOffice, and the base CreatedBy and ModifiedBy), and
        /// ApplicationUser.Violations pairs with one of these.
        /// </summary>
        public virtual ApplicationUser? StatusChangedBy { get; set; }

        // Requested fields for approval workflow
        public Guid? RequestedStakeholderId { get; set; }
        public virtual Stakeholder RequestedStakeholder { get; set; }
        public string? RequestedEngOfficeId { get; set; }
        public virtual ApplicationUser RequestedEngOffice { get; set; }
        public virtual ICollection<ViolationReport> Reports { get; set; } = new List<ViolationReport>();

    }

    public class ViolationInvoice : ModelBase<Guid>
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int No { get; set; }
        /// <summary>
        /// Has no Precision attribute, unlike ViolationTemplate.Value, so its column precision
        /// comes from model configuration or the provider default.
        /// </summary>
        public decimal Value { get; set; }
        public string? EngOfficeId { get; set; }
        public virtual ApplicationUser EngOffice { get; set; }
        /// <summary>
        /// Required, so each invoice belongs to one violation; Violation has no invoice collection,
        /// so this link is navigated only from the invoice side.
        /// </summary>
        public Guid ViolationId { get; set; }
        public virtual Violation Violation { get; set; }
        public DateTime Date { get; set; }
        public InvoiceStatus Status { get; set; }
        public DateTime? StatusChangedDate { get; set; }
        public string? StatusChangedById { get; set; }
        public virtual ApplicationUser? StatusChangedBy { get; set; }
        public string? ObjectionNotes { get; set; }
        public string? CommitteNotes { get; set; }
    }


    public class ViolationReport : ModelBase<Guid>
    {
        public string Notes { get; set; }
        public string? Attachments { get; set; }
        public Guid ViolationId { get; set; }
        public virtual Violation Violation { get; set; }
        /// <summary>
        /// Required, unlike the nullable StakeholderId, so every report names an office account.
        /// </summary>
        public string EngOfficeId { get; set; }
        public virtual ApplicationUser EngOffice { get; set; }
        
        public Guid? StakeholderId { get; set; }
        public virtual Stakeholder Stakeholder { get; set; }

        public bool IsUnit { get; set; }

        /// <summary>
        /// Defaults to true, so a new entry counts as a report unless code clears the flag.
        /// </summary>
        public bool IsReport { get; set; } = true;
    }

    public class ViolationTemplate : ModelBase<Guid>
    {
        public string Name { get; set; }
        public string? Description { get; set; }
        /// <summary>
        /// Unlike No on the other entities, this has no DatabaseGenerated attribute, so code must
        /// assign it.
        /// </summary>
        public int No { get; set; }
        /// <summary>
        /// Precision(18, 4) stores up to 14 integer digits and 4 decimals; for example, 1234.56789
        /// is stored rounded to 4 places.
        /// </summary>
        [Precision(18, 4)]
        public decimal Value { get; set; }
        public virtual ICollection<Violation> Violations { get; set; } = new List<Violation>();
    }
}
