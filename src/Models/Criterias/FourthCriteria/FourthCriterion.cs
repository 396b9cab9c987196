/*
 * Scores criterion four from the approved SpecialProjects of a qualification request. Design and
 * Supervised projects are summed separately from each project's Score, each sum is capped at 5,
 * and the two are added, giving 0 to 10.
 */
using Shared.Domain.Models.Criterias.QualificationRequests;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Domain.Models.Criterias.FourthCriteria
{
    public class FourthCriterion : ModelBase<Guid>
    {
        public virtual ICollection<SpecialProject> SpecialProjects { get; set; } = new List<SpecialProject>();

        public Guid QualificationRequestId { get; set; }
        public virtual QualificationRequest QualificationRequest { get; set; }

        [NotMapped]
        public decimal TotalScore
        {
            get
            {
                var designProjectsSum = Math.Min(SpecialProjects
                    .Where(p => p.IsApproved == true && p.State == ProjectState.Design)
                    .Sum(p => p.Score), 5);

                var supervisedProjectsSum = Math.Min(SpecialProjects
                     .Where(p => p.IsApproved == true && p.State == ProjectState.Supervised)
                     .Sum(p => p.Score), 5);

                // Example: Design scores 1 + 1 + 0.75 = 2.75 and seven Supervised projects at 1
                // give 5, so the total is 7.75; the double sums are converted to decimal here.
                return (decimal)(designProjectsSum + supervisedProjectsSum);
            }
        }
    }
}
