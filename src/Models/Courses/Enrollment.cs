/*
 * Joins one ApplicationUser to one course, tracking certification and per-video progress rows.
 */
using Shared.Domain.Identity;

namespace Shared.Domain.Models.Courses;

public class Enrollment : ModelBase<Guid>
{
    public Guid CourseId { get; set; }
    public Course Course { get; set; }
    public string OfficeEmployeeId { get; set; }
    public virtual ApplicationUser OfficeEmployee { get; set; }
    public bool IsCertified { get; set; }
    /// <summary>
    /// CompletionDate and Rating stay null until a value is recorded.
    /// </summary>
    public DateTime? CompletionDate { get; set; }
    public int? Rating { get; set; }

    public virtual ICollection<VideoProgress> VideoProgresses { get; set; } = new List<VideoProgress>();
}
