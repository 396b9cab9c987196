/*
 * Describes a course by code, title, description, start and end dates, free-text Time and notes,
 * tied to one stakeholder and one category, and holds its Video and Enrollment rows.
 */
using Shared.Domain.Models.Common;

namespace Shared.Domain.Models.Courses;

public class Course : ModelBase<Guid>
{
    public string Code { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public string Time { get; set; }
    public virtual Stakeholder Stakeholder { get; set; }
    public Guid StakeholderId { get; set; }
    public string Notes { get; set; }

    public Guid CategoryId { get; set; }
    public virtual CourseCategory Category { get; set; }
    public virtual ICollection<Video> Videos { get; set; } = new List<Video>();
    public virtual ICollection<Enrollment> Enrollments { get; set; } = new List<Enrollment>();
}
