/*
 * Records how far one enrollment has got through one video, as a decimal percentage.
 */
namespace Shared.Domain.Models.Courses;

public class VideoProgress : ModelBase<Guid>
{
    public Guid EnrollmentId { get; set; }
    public virtual Enrollment Enrollment { get; set; }
    public Guid VideoId { get; set; }
    public virtual Video Video { get; set; }
    public decimal ProgressPercentage { get; set; }
}
