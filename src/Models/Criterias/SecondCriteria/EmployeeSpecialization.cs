/*
 * Records one employee's specialization entry under criterion two with years of experience and an
 * approval flag, and derives a degree from those years.
 */
using Shared.Domain.Identity;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Domain.Models.Criterias.SecondCriteria
{
    public class EmployeeSpecialization : ModelBase<Guid>
    {
        public string EmployeeId { get; set; }
        public virtual ApplicationUser Employee { get; set; }

        public Guid? SpecializationId { get; set; }
        public virtual Specialization Specialization { get; set; }

        public Guid EmployeeSpecializationCriterionId { get; set; }
        public virtual EmployeeSpecializationCriterion EmployeeSpecializationCriterion { get; set; }

        public int? ExperienceYears { get; set; }

        public bool? IsApproved { get; set; }

        [NotMapped]
        public decimal Degree
        {
            get
            {
                if (ExperienceYears is not null)
                {
                    // Arms are tried in order: 1, 2 and 3 years give 0.25, 0.5 and 0.75; 0 or
                    // negative falls to < 4 and gives 0; 4 or more gives 1.
                    return ExperienceYears switch
                    {
                        1 => 0.25m,
                        2 => 0.5m,
                        3 => 0.75m,
                        < 4 => 0,
                        _ => 1,
                    };
                }
                // Null years score 0.
                return 0;
            }
        }
    }
}
