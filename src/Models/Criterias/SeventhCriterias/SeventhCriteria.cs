/*
 * Scores the seventh criterion of a qualification request from its recorded decisions.
 */
namespace Shared.Domain.Models.Criterias.SeventhCriterias
{
    public class SeventhCriteria : ModelBase<Guid>
    {
        public Guid QualificationRequestId { get; set; }
        public virtual QualificationRequests.QualificationRequest QualificationRequest { get; set; }
        /// <summary>
        /// Only decisions whose Decision flag is true count, at 0.25 each, with no cap; for
        /// example, 3 true out of 5 gives 0.75.
        /// </summary>
        public decimal TotalScore => Decisions.Where(d => d.Decision).Count() * 0.25m;
        public virtual ICollection<SeventhCriteriaDecision> Decisions { get; set; } = new List<SeventhCriteriaDecision>();
    }
}
