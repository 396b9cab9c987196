/*
 * Scores criterion five of a qualification request by counting LearningCertificates whose
 * IsApprove is true. Courses and Certificates are counted apart and each count is capped at 5, so
 * the total ranges from 0 to 10; it is recomputed on each read and not mapped to a column.
 */
using Shared.Domain.Models.Criterias.QualificationRequests;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Domain.Models.Criterias.FifthCriterias
{
    public class FifthCriteria : ModelBase<Guid>
    {
        public virtual ICollection<LearningCertificate> LearningCertificates { get; set; } = new List<LearningCertificate>();

        public Guid QualificationRequestId { get; set; }
        public virtual QualificationRequest QualificationRequest { get; set; }

        [NotMapped]
        public decimal TotalScore
        {
            get
            {
                // Calculate total score based on approved course certificates
                int totalCoursesScore = LearningCertificates
                    .Where(x => x.Type == CertificateType.Courses && x.IsApprove == true).Count();

                // Calculate total score based on approved certificates
                int totalCertificatesScore = LearningCertificates
                    .Where(x => x.Type == CertificateType.Certificates && x.IsApprove == true).Count();
                // For example, 7 approved courses and 2 approved certificates give 5 + 2 = 7.
                return Math.Min(totalCoursesScore, 5) + Math.Min(totalCertificatesScore, 5);
            }

        }
    }
}
