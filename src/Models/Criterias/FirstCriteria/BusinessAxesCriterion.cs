/*
 * Sums the Score of every WorkAreaItem and caps the total at 6, computed on read rather than
 * stored.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Domain.Models.Criterias.FirstCriteria
{
    public class BusinessAxesCriterion : ModelBase<Guid>
    {
        public virtual ICollection<WorkAreaItem> WorkAreaItems { get; set; } = new List<WorkAreaItem>();

        [NotMapped]
        public decimal TotalScore => Math.Min(WorkAreaItems.Sum(x => x.Score), 6);
    }
}
