/*
 * Turns years of experience into a grade from 0 to 4, recomputed on each read.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Domain.Models.Criterias.FirstCriteria
{
    public class OfficeExperience : ModelBase<Guid>
    {
        public int YearsOfExperience { get; set; }
        public decimal Grade
        {
            get
            {
                // Thresholds are checked from the top down: 12 or more gives 4, 11 gives 3, 8 to
                // 10 gives 2, 1 to 7 gives 1, and 0 or less gives 0.
                if (YearsOfExperience >= 12)
                {
                    return 4;
                }
                else if (YearsOfExperience >= 11)
                {
                    return 3;
                }
                else if (YearsOfExperience >= 8)
                {
                    return 2;
                }
                else if (YearsOfExperience >= 1)
                {
                    return 1;
                }
                return 0;
            }
        }
    }
}
