/*
 * A certification held by an employee user, with its attachment, type, date and hours; it pairs
 * with ApplicationUser.Certifications through EmployeeId.
 */
using Shared.Domain.Identity;

namespace Shared.Domain.Models.EngOfficeEmployees
{
    public class Certification : ModelBase<Guid>
    {
        public string Attachment { get; set; }
        public string Type { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// Hours is a double, so fractional hours such as 1.5 are allowed.
        /// </summary>
        public double Hours { get; set; }
        public string Stakeholder { get; set; } // جهة الإعتماد
        public string EmployeeId { get; set; }
        public virtual ApplicationUser Employee { get; set; }

    }
}
