/*
 * Gathers one EngOffice user's qualification request: its status, who changed it and when, and one
 * record per scoring criterion. OverallScore adds the totals of every criterion object present, so
 * navigations must be loaded for the sum to be complete, and a null one adds 0.
 * BusinessAxesCriterion, EmployeeSpecializationCriterion, EighthNinthCriterion and FourthCriterion
 * start as new empty objects, while OfficeExperience, FifthCriteria, SixthCriteria,
 * SeventhCriteria and ThirdCriterion stay null until set.
 */
using Shared.Domain.Common;
using Shared.Domain.Identity;
using Shared.Domain.Models.Criterias.EightAndNineCriterias;
using Shared.Domain.Models.Criterias.FifthCriterias;
using Shared.Domain.Models.Criterias.FirstCriteria;
using Shared.Domain.Models.Criterias.FourthCriteria;
using Shared.Domain.Models.Criterias.SecondCriteria;
using Shared.Domain.Models.Criterias.SeventhCriterias;
using Shared.Domain.Models.Criterias.SixthCriterias;
using Shared.Domain.Models.Criterias.ThirdCriteria;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Domain.Models.Criterias.QualificationRequests
{
    public class QualificationRequest : ModelBase<Guid>
    {
        /// <summary>
        /// Defaults to Pending on construction, though the property also accepts null.
        /// </summary>
        public QualificationStatus? Status { get; set; } = QualificationStatus.Pending;

        public string EngOfficeUserId { get; set; }
        public virtual ApplicationUser EngOfficeUser { get; set; }

        public Guid BusinessAxesCriterionId { get; set; }
        /// <summary>
        /// Created eagerly; InitializeBusinessAxes writes into it directly and would throw if it
        /// were set to null.
        /// </summary>
        public virtual BusinessAxesCriterion BusinessAxesCriterion { get; set; } = new BusinessAxesCriterion();
        public virtual OfficeExperience OfficeExperience { get; set; }
        public Guid OfficeExperienceId { get; set; }

        public Guid FifthCriteriaId { get; set; }
        public virtual FifthCriteria FifthCriteria { get; set; }
        public virtual SixthCriteria SixthCriteria { get; set; }
        public Guid SeventhCriteriaId { get; set; }
        public virtual SeventhCriteria SeventhCriteria { get; set; }

        public DateTime? StatusChangeDate { get; set; }
        public string? StatusChangedById { get; set; }
        public virtual ApplicationUser? StatusChangedBy { get; set; }

        /// <summary>
        /// Replaces any existing WorkAreaItems with fresh copies of the seed rows: each copy gets a
        /// new Guid and keeps only Description and Category, with HasProject, ProjectCount and
        /// IsApproved left null, so every copied item scores 0 until filled in and approved, and
        /// the seed entities themselves are not attached to this request.
        /// </summary>
        public void InitializeBusinessAxes(IEnumerable<WorkAreaItem> seededItems)
        {
            BusinessAxesCriterion.WorkAreaItems = seededItems.Select(item => new WorkAreaItem
            {
                Id = Guid.NewGuid(),
                Description = item.Description,
                Category = item.Category,
                HasProject = null,
                ProjectCount = null
            }).ToList();
        }


        public Guid EmployeeSpecializationCriterionId { get; set; }
        public virtual EmployeeSpecializationCriterion EmployeeSpecializationCriterion { get; set; } = new EmployeeSpecializationCriterion();

        public Guid EighthNinthCriterionId { get; set; }
        public virtual EighthNinthCriterion EighthNinthCriterion { get; set; } = new EighthNinthCriterion();

        public Guid FourthCriterionId { get; set; }
        public virtual FourthCriterion FourthCriterion { get; set; } = new FourthCriterion();

        public Guid ThirdCriterionId { get; set; }
        /// <summary>
        /// Unlike the three criteria above, this one is nullable and not created here.
        /// </summary>
        public virtual ThirdCriterion? ThirdCriterion { get; set; }

        [NotMapped]
        public decimal OverallScore
        {
            get
            {
                // Every term falls back to 0 when its criterion is missing; for example, business
                // axes 6, experience grade 2 and criterion four 7.75, with all else empty, give
                // 15.75.
                return (BusinessAxesCriterion?.TotalScore ?? 0)
                                + (OfficeExperience?.Grade ?? 0)
                                + (EmployeeSpecializationCriterion?.TotalScore ?? 0)
                                + (EighthNinthCriterion?.TotalScoreForEighthCriterion ?? 0)
                                + (EighthNinthCriterion?.TotalScoreForNinthCriterion ?? 0)
                                + (FourthCriterion?.TotalScore ?? 0)
                                + (FifthCriteria?.TotalScore ?? 0)
                                + (ThirdCriterion?.TotalScore ?? 0)
                                + (SixthCriteria?.Score ?? 0)
                                + (SeventhCriteria?.TotalScore ?? 0);

            }
        }



    }

}
