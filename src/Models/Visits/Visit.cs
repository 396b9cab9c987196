/*
 * A visit scheduled for a qualification request on a date and period, assigned to one team,
 * recording the scheduling user and a status.
 */
using Shared.Domain.Common;
using Shared.Domain.Identity;
using Shared.Domain.Models.Criterias.QualificationRequests;
using Shared.Domain.Models.Teams;

namespace Shared.Domain.Models.Visits
{
    public class Visit : ModelBase<Guid>
    {
        public DateTime VisitDate { get; set; }
        public VisitPeriod Period { get; set; }
        public Guid QualificationRequestId { get; set; }
        public virtual QualificationRequest QualificationRequest { get; set; }
        /// <summary>
        /// Required, so every visit belongs to a team and appears in that team's Visits.
        /// </summary>
        public Guid TeamId { get; set; }
        public virtual Team Team { get; set; }
        public string ScheduledById { get; set; }
        public virtual ApplicationUser ScheduledBy { get; set; }
        public VisitStatus Status { get; set; }
    }
}
