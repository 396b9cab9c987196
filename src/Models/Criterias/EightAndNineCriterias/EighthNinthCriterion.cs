/*
 * Scores criteria eight and nine of a qualification request from its QualificationCriteriaItems.
 * Both totals run the same calculation filtered by ItemType, are computed on read and are not
 * mapped to columns. Item values are summed per category and capped at that category's Rate, then
 * the category totals are summed and capped at the criterion's GeneralDegree.
 */
using Shared.Domain.Common;
using Shared.Domain.Models.Criterias.QualificationRequests;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Domain.Models.Criterias.EightAndNineCriterias
{
    public class EighthNinthCriterion : ModelBase<Guid>
    {
        public virtual ICollection<QualificationCriteriaItems> QualificationCriteriaItems { get; set; } = new List<QualificationCriteriaItems>();

        public Guid QualificationRequestId { get; set; }
        public virtual QualificationRequest QualificationRequest { get; set; }

        [NotMapped]
        public decimal TotalScoreForEighthCriterion
        {
            get
            {
                return CalculateTotalScore(ItemType.Eight);
            }
        }

        [NotMapped]
        public decimal TotalScoreForNinthCriterion
        {
            get
            {
                return CalculateTotalScore(ItemType.Nine);
            }
        }

        private decimal CalculateTotalScore(ItemType itemType)
        {
            // Only items with IsApproved true count; null and false are skipped.
            var filteredItems = QualificationCriteriaItems
                .Where(qci => qci.IsApproved == true && qci.Type == itemType)
                .ToList();

            // With nothing approved it returns 0 before touching any navigation property.
            if (filteredItems.Any() == false)
            {
                return 0;
            }

            // The first item's criterion supplies the overall cap for every filtered item, so
            // CriteriaCategoryItem, Category and Criteria must be loaded.
            short generalDegree = filteredItems.First().CriteriaCategoryItem.Category.Criteria.GeneralDegree;

            int totalScore = filteredItems
             .GroupBy(qci => qci.CriteriaCategoryItem.Category)
             .Sum(categoryGroup =>
             {
                 short categoryRate = categoryGroup.Key.Rate;
                 // Items worth 3 and 4 in a category of Rate 5 give min(7, 5) = 5.
                 return Math.Min(categoryGroup.Sum(qci => qci.CriteriaCategoryItem.Value), categoryRate);
             });

              // With another category giving 2 and GeneralDegree 6, this returns min(5 + 2, 6) =
              // 6.
              return Math.Min(totalScore, generalDegree);
        }

    }
}
