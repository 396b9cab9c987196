/*
 * Describes one course or certificate with its issuer, date and optional attachments; only rows
 * with IsApprove true count in FifthCriteria, and Type picks which of its two capped counts they
 * join.
 */
namespace Shared.Domain.Models.Criterias.FifthCriterias
{
    public class LearningCertificate : ModelBase<Guid>
    {
        public CertificateType Type { get; set; }
        public Guid FifthCriteriaId { get; set; }
        public virtual FifthCriteria FifthCriteria { get; set; }
        public string Name { get; set; }
        public string CourseName { get; set; }
        public string IssuerStakeholder { get; set; }
        public DateTime Date { get; set; }
        public bool? IsApprove {  get; set; }
        public string? Attachments { get; set; }
    }
}
