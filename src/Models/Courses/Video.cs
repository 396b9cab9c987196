/*
 * Describes one video of a course: title, URL, length in seconds and an Order number.
 */
namespace Shared.Domain.Models.Courses;

public class Video : ModelBase<Guid>
{
    public string Title { get; set; }
    public string Url { get; set; }
    public int DurationInSeconds { get; set; }
    public int Order { get; set; }

    public Guid CourseId { get; set; }
    public virtual Course Course { get; set; }
}
