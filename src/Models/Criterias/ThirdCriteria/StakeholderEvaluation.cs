/*
 * Records one stakeholder evaluation under a third-criterion record. Only evaluations with
 * IsApproved true add to ThirdCriterion.TotalScore.
 */
using System.ComponentModel.DataAnnotations;

namespace Shared.Domain.Models.Criterias.ThirdCriteria
{
    public class StakeholderEvaluation : ModelBase<Guid>
    {
        public string Name { get; set; }
        public string EvaluationField { get; set; }
        public int EvaluationYear { get; set; }
        public Guid ThirdCriterionId { get; set; }
        public virtual ThirdCriterion ThirdCriterion { get; set; }
        public bool? IsApproved { get; set; }

    }
}
