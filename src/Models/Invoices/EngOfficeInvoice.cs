/*
 * An invoice issued to an office account for a period starting at StartDate, with an optional
 * EndDate, a value and a status; it pairs with ApplicationUser.EngOfficeInvoices.
 */
using Shared.Domain.Common;
using Shared.Domain.Identity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Domain.Models.Invoices
{
    public class EngOfficeInvoice : ModelBase<Guid>
    {
        /// <summary>
        /// Assigned by the database on insert; a new instance holds 0 until it is saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int No { get; set; }
        public string EngOfficeId { get; set; }
        public virtual ApplicationUser EngOffice { get; set; }
        public string Notes { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public decimal Value { get; set; }
        public EngOfficeInvoiceStatus Status { get; set; }
    }
}
