/*
 * Scores criterion two from the approved EmployeeSpecializations of a request. Approved rows are
 * grouped by specialization and its MaxDegree, and two sums are built: the rows' own experience
 * degrees, and per group the row count capped at MaxDegree. Each sum is capped at 20 and the two
 * are added, so the total is at most 40.
 */
using Shared.Domain.Models.Criterias.QualificationRequests;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Domain.Models.Criterias.SecondCriteria
{
    public class EmployeeSpecializationCriterion : ModelBase<Guid>
    {
        public virtual ICollection<EmployeeSpecialization> EmployeeSpecializations { get; set; } = new List<EmployeeSpecialization>();

        public Guid QualificationRequestId { get; set; }
        public virtual QualificationRequest QualificationRequest { get; set; }
        [NotMapped]
        public decimal TotalScore
        {
            get
            {
                var approvedEmployeeSpecializations = EmployeeSpecializations
                    .Where(es => es.IsApproved == true);

                // A missing Specialization groups with MaxDegree 0, so its rows add experience
                // degree but no count points.
                var groupedSpecializations = approvedEmployeeSpecializations
                    .GroupBy(es => new { es.SpecializationId, MaxDegree = es.Specialization != null ? es.Specialization.MaxDegree : 0 });

                var specializationDegrees = groupedSpecializations
                    .Select(g => new
                    {
                        SpecializationId = g.Key.SpecializationId,
                        TotalDegree = g.Sum(es => es.Degree),
                        TotalSpecializationDegree = Math.Min(g.Count(), g.Key?.MaxDegree ?? 0)
                    });

                var totalDegree = specializationDegrees.Sum(g => g.TotalDegree);
                var totalSpecializationDegree = specializationDegrees.Sum(g => g.TotalSpecializationDegree);

                totalDegree = Math.Min(totalDegree, 20);
                totalSpecializationDegree = Math.Min(totalSpecializationDegree, 20);

                // Example: three approved rows of one specialization with MaxDegree 2 and 1, 3 and
                // 5 years give 0.25 + 0.75 + 1 = 2 plus min(3, 2) = 2, totalling 4.
                return totalDegree + totalSpecializationDegree;
            }
        }
    }
}
