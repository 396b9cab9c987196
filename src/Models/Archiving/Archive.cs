/*
 * Stores an archived project's name, type, description, date, cost, period in whole units,
 * location and stakeholder name as plain values, tied to an EngOffice user.
 */
using Shared.Domain.Identity;
using Microsoft.EntityFrameworkCore;

namespace Shared.Domain.Models.Archiving
{
    public class Archive : ModelBase<Guid>
    {
        public string ProjectName { get; set; }
        public string ProjectType { get; set; }
        public string ProjectDescription { get; set; }
        public DateTime ProjectDate { get; set; }
        /// <summary>
        /// Cost is stored with 18 digits, 2 after the decimal point.
        /// </summary>
        [Precision(18, 2)]
        public decimal ProjectCost { get; set; }
        public int ProjectPeriod { get; set; }
        public string ProjectLocation { get; set; }
        public string Stakeholder { get; set; } 
        public string EngOfficeId { get; set; }
        public virtual ApplicationUser EngOffice { get; set; }
    }
}
