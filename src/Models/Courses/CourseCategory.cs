/*
 * Names a course category and holds the courses filed under it.
 */
namespace Shared.Domain.Models.Courses;

public class CourseCategory : ModelBase<Guid>
{
    public string Name { get; set; }

    public virtual ICollection<Course> Courses { get; set; } = new List<Course>();
}
