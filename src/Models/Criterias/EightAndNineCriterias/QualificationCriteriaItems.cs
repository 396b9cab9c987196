/*
 * Ties one CriteriaCategoryItem to an EighthNinthCriterion, marking which of criteria eight or
 * nine it counts for and whether it is approved.
 */
using Shared.Domain.Common;

namespace Shared.Domain.Models.Criterias.EightAndNineCriterias;

public class QualificationCriteriaItems : ModelBase<Guid>
{
    public Guid CriteriaCategoryItemId { get; set; }
    public virtual CriteriaCategoryItem CriteriaCategoryItem { get; set; }

    public Guid EighthNinthCriterionId { get; set; }
    public virtual EighthNinthCriterion EighthNinthCriterion { get; set; }

    public ItemType Type { get; set; }

    public bool? IsApproved { get; set; }

    /// <summary>
    /// Reads the linked item's value, so CriteriaCategoryItem must be loaded.
    /// </summary>
    public decimal TotalDegree => CriteriaCategoryItem.Value;
}
