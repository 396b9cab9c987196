/*
 * Scores the sixth criterion of a qualification request from the office's classification,
 * headquarters and website. The score is counted only after approval.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Domain.Models.Criterias.SixthCriterias
{
    public class SixthCriteria : ModelBase<Guid>
    {
        public Guid QualificationRequestId { get; set; }
        public virtual QualificationRequests.QualificationRequest QualificationRequest { get; set; }
        public OfficeClassification? Classification { get; set; }
        public bool? HaveHeadQuarter { get; set; }
        public OfficeHeadQuarterType? HeadQuarterType { get; set; }
        public bool? HaveWebsite { get; set; }
        public bool? IsApproved { get; set; }
        public decimal Score
        {
            get
            {
                // A null IsApproved and a false IsApproved both give 0, so the inputs count only
                // once IsApproved is true.
                if (IsApproved == null) return 0;
                if (IsApproved == true)
                {
                    decimal classificationScore = GetClassificationScore(Classification);
                    // Headquarters adds 2 and a website adds 1; HeadQuarterType is not used in the
                    // score.
                    decimal headquartersScore = HaveHeadQuarter == true ? 2 : 0;
                    decimal websiteScore = HaveWebsite == true ? 1 : 0;
                    // The sum is capped at 5: FirstClass with headquarters and website gives
                    // 3+2+1=6, which becomes 5, while ThirdClass with headquarters only gives 4.
                    return Math.Min(classificationScore + headquartersScore + websiteScore, 5);
                }
                return 0;
            }
        }
        /// <summary>
        /// Maps each classification to its points, from 3 for FirstClass down to 0.5 for Approved;
        /// null and unlisted values give 0.
        /// </summary>
        private decimal GetClassificationScore(OfficeClassification? classification)
        {
            if (classification == null) return 0;

            return classification switch
            {
                OfficeClassification.FirstClass => 3,
                OfficeClassification.SecondClass => 2.5m,
                OfficeClassification.ThirdClass => 2,
                OfficeClassification.FourthClass => 1.5m,
                OfficeClassification.FifthClass => 1,
                OfficeClassification.Approved => 0.5m,
                _ => 0
            };
        }
    }
}
