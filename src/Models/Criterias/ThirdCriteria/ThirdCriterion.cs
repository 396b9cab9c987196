/*
 * Scores the third criterion of a qualification request from its stakeholder evaluations that have
 * been approved.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Shared.Domain.Models.Criterias.QualificationRequests;

namespace Shared.Domain.Models.Criterias.ThirdCriteria
{
    public class ThirdCriterion : ModelBase<Guid>
    {
        public Guid QualificationRequestId { get; set; }
        public virtual QualificationRequest QualificationRequest { get; set; }
        public virtual ICollection<StakeholderEvaluation> StakeholderEvaluations { get; set; } = new List<StakeholderEvaluation>();
        /// <summary>
        /// Not stored. The score is half a point per approved evaluation, capped at 5: 3 approved
        /// gives 1.5, and 11 gives 5. The cast to decimal comes before the division so that 3/2
        /// gives 1.5 and not 1.
        /// </summary>
        [NotMapped]
        public decimal TotalScore => Math.Min((decimal)StakeholderEvaluations.Where(se => se.IsApproved == true).Count() / 2, 5);
    }
}
