/*
 * Scores one work area for criterion one: an approved item with projects earns its category
 * multiplier times its project count, and BusinessAxesCriterion adds these scores up.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Domain.Models.Criterias.FirstCriteria
{
    public class WorkAreaItem : ModelBase<Guid>
    {
        public string Description { get; set; }
        public char Category { get; set; }
        public bool? HasProject { get; set; }
        public int? ProjectCount { get; set; }
        public Guid? BusinessAxesCriterionId { get; set; }
        public virtual BusinessAxesCriterion BusinessAxesCriterion { get; set; }

        public bool? IsApproved { get; set; }

        [NotMapped]
        public decimal Score
        {
            get
            {
                // Unapproved and undecided items score 0.
                if (IsApproved is null || IsApproved == false)
                {
                    return 0;
                }
                // HasProject must be true and ProjectCount set; otherwise the item scores 0.
                if (!(HasProject == true && ProjectCount.HasValue))
                {
                    return 0;
                }
                // Example: category 'B' with 6 projects gives 0.5 × 6 = 3.
                return GetCategoryMultiplier(Category) * ProjectCount.Value;
            }
        }

        /// <summary>
        /// Matching is case-sensitive; any char other than 'A', 'B' or 'C' maps to 0.
        /// </summary>
        private decimal GetCategoryMultiplier(char category) => category switch
        {
            'A' => 1,
            'B' => 0.5m,
            'C' => 0.25m,
            _ => 0

        };
    }
}
