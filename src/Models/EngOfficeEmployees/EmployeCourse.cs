/*
 * A training course taken by an employee user, with its field, date, hours, organizer and
 * attachment; it pairs with ApplicationUser.EmployeCourses through EmployeeId.
 */
using Shared.Domain.Identity;

namespace Shared.Domain.Models.EngOfficeEmployees
{
    public class EmployeCourse : ModelBase<Guid>
    {
        public string Field { get; set; } // مجال الدورة
        public DateTime Date { get; set; }
        public double Hours { get; set; }
        public string Stakeholder { get; set; } // جهة التنظيم
        public string Attachment { get; set; }
        public string EmployeeId { get; set; }
        public virtual ApplicationUser Employee { get; set; }


    }
}
