/*
 * Records one stakeholder user's yes-or-no decision on one axis of a SeventhCriteria record,
 * linked by the user's string id and the criterion's Guid.
 */
using Shared.Domain.Identity;

namespace Shared.Domain.Models.Criterias.SeventhCriterias;

public class SeventhCriteriaDecision : ModelBase<Guid>
{
    public Guid SeventhCriteriaId {  get; set; }
    public virtual SeventhCriteria SeventhCriteria {  get; set; }
    public bool Decision {  get; set; }
    public string StakeholderUserId { get; set; }
    public virtual ApplicationUser StakeholderUser { get; set; }
    public SeventhCriteriaDecisionAxis DecisionAxis {  get; set; }
}
