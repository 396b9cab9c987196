/*
 * Records one special project listed under criterion four, with license number, owner, year,
 * value, design or supervision state and approval flag.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Domain.Models.Criterias.FourthCriteria
{
    public class SpecialProject : ModelBase<Guid>
    {
        public Guid FourthCriterionId { get; set; }
        public virtual FourthCriterion FourthCriterion { get; set; }
        public string ProjectName { get; set; }
        public string ProjectLicenseNo { get; set; }
        public ProjectType ProjectType { get; set; }
        public string ProjectOwner { get; set; }
        public int Year { get; set; }
        public decimal ProjectValue { get; set; }

        public ProjectState State { get; set; }

        public bool? IsApproved { get; set; }

        [NotMapped]
        public double Score
        {
            get
            {
                // Score depends only on ProjectType: Low gives 0.5, Midium 0.75, any other value
                // 1; ProjectValue and Year do not affect it.
                return ProjectType switch
                {
                    ProjectType.Low => 0.5,
                    ProjectType.Midium => 0.75,
                    _ => 1
                };
            }
        }

    }
}
