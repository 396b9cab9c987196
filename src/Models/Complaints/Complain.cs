/*
 * Records one complaint against an EngOffice user: the service concerned, date, description and
 * the complainant's name, phone and email as plain strings.
 */
using Shared.Domain.Identity;

namespace Shared.Domain.Models.Complaints
{
    public class Complain : ModelBase<Guid>
    {
        public string EngOfficeId { get; set; }
        public virtual ApplicationUser EngOffice { get; set; }
        public string Service { get; set; }

        public DateTime Date { get; set; }

        public string Description { get; set; }

        public string ComplainantName { get; set; }

        public string ComplainantPhone { get; set; }

        public string ComplainantEmail { get; set; }

    }
}
