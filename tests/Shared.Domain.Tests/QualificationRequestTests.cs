/*
 * Pins down how a QualificationRequest scores, using worked totals. Each test builds criterion
 * objects through the factory helpers at the bottom and sets only the fields a rule reads. In
 * several tests, items with IsApproved false or null sit beside approved ones, and the expected
 * totals leave them out. The first test covers seeding work areas from a template, the second
 * checks that OverallScore adds every criterion, and the rest isolate one criterion each, mostly
 * to show its caps.
 */
using Shared.Domain.Common;
using Shared.Domain.Models.Criterias;
using Shared.Domain.Models.Criterias.EightAndNineCriterias;
using Shared.Domain.Models.Criterias.FifthCriterias;
using Shared.Domain.Models.Criterias.FirstCriteria;
using Shared.Domain.Models.Criterias.FourthCriteria;
using Shared.Domain.Models.Criterias.QualificationRequests;
using Shared.Domain.Models.Criterias.SecondCriteria;
using Shared.Domain.Models.Criterias.SeventhCriterias;
using Shared.Domain.Models.Criterias.SixthCriterias;
using Shared.Domain.Models.Criterias.ThirdCriteria;

namespace Shared.Domain.Tests;

public class QualificationRequestTests
{
    [Fact]
    public void NewRequestStartsPendingAndSeedsFreshUnsetWorkAreas()
    {
        // The template carries its own Id and filled answers. The asserts show that only
        // Description and Category are copied, that a new non-empty Id is assigned, and that
        // HasProject and ProjectCount stay null.
        var template = new WorkAreaItem { Id = Guid.NewGuid(), Description = "Roads", Category = 'A', HasProject = true, ProjectCount = 3 };

        var request = new QualificationRequest();
        request.InitializeBusinessAxes([template]);

        Assert.Equal(QualificationStatus.Pending, request.Status);
        var item = Assert.Single(request.BusinessAxesCriterion.WorkAreaItems);
        Assert.NotEqual(Guid.Empty, item.Id);
        Assert.NotEqual(template.Id, item.Id);
        Assert.Equal(("Roads", 'A'), (item.Description, item.Category));
        Assert.Null(item.HasProject);
        Assert.Null(item.ProjectCount);
        // Approval alone scores nothing while the project fields are null, and the criteria left
        // unset add nothing to OverallScore, so both stay 0.
        item.IsApproved = true;
        Assert.Equal(0, item.Score);
        Assert.Equal(0, request.OverallScore);
    }

    [Fact]
    public void OverallScoreSumsEveryCriterion()
    {
        // MaxDegree 1 limits this specialization's count half to 1, even though two approved
        // employees hold it.
        var specialization = new Specialization { MaxDegree = 1 };
        var criteria = new Criteria { GeneralDegree = 10 };
        // Rate 3 and GeneralDegree 10 both sit above the item values 2 and 1, so neither cap is
        // reached in this total.
        var category = new CriteriaCategory { Rate = 3, Criteria = criteria };
        var request = new QualificationRequest
        {
            OfficeExperience = new OfficeExperience { YearsOfExperience = 8 },
            ThirdCriterion = new ThirdCriterion { StakeholderEvaluations = [.. Evaluations(3, true)] },
            FifthCriteria = new FifthCriteria
            {
                LearningCertificates = [Certificate(CertificateType.Courses, true), Certificate(CertificateType.Certificates, true)]
            },
            SixthCriteria = new SixthCriteria { IsApproved = true, Classification = OfficeClassification.SecondClass, HaveHeadQuarter = true, HaveWebsite = false },
            SeventhCriteria = new SeventhCriteria { Decisions = [new() { Decision = true }, new() { Decision = true }, new() { Decision = false }] },
        };
        // These collections are set on criterion objects that a new request already holds, which
        // is why they are filled after the initializer rather than in it.
        request.BusinessAxesCriterion.WorkAreaItems = [WorkArea('A', count: 2), WorkArea('B', count: 1)];
        request.EmployeeSpecializationCriterion.EmployeeSpecializations =
            [Employee(2, true, specialization), Employee(5, true, specialization)];
        request.FourthCriterion.SpecialProjects =
            [Project(ProjectType.High, ProjectState.Design, true), Project(ProjectType.Low, ProjectState.Supervised, true)];
        request.EighthNinthCriterion.QualificationCriteriaItems =
            [CriteriaItem(category, 2, ItemType.Eight, true), CriteriaItem(category, 1, ItemType.Nine, true)];

        // 2.5 + 2 + 2.5 + 1.5 + 1.5 + 2 + 4.5 + 0.5 + 2 + 1
        Assert.Equal(20m, request.OverallScore);
    }

    [Fact]
    public void WorkAreaScoreCountsApprovedProjectsByCategoryUpToSix()
    {
        // With the helper's default of four approved projects, category A scores 4, B scores 2 and
        // C scores 1, while an unlisted category such as D scores 0.
        Assert.Equal(4m, WorkArea('A').Score);
        Assert.Equal(2m, WorkArea('B').Score);
        Assert.Equal(1m, WorkArea('C').Score);
        Assert.Equal(0m, WorkArea('D').Score);
        // Each remaining case switches off one input. A false or null approval, a false HasProject
        // or a null count each drop the score to 0.
        Assert.Equal(0m, WorkArea('A', approved: false).Score);
        Assert.Equal(0m, WorkArea('A', approved: null).Score);
        Assert.Equal(0m, WorkArea('A', hasProject: false).Score);
        Assert.Equal(0m, WorkArea('A', count: null).Score);

        // The items add up to 4 + 2 + 1 = 7, but the total is held at 6.
        var axes = new BusinessAxesCriterion { WorkAreaItems = [WorkArea('A'), WorkArea('B'), WorkArea('C')] };
        Assert.Equal(6m, axes.TotalScore);
    }

    /// <summary>
    /// Only the listed years are pinned: 0 gives 0; 1, 4 and 5 give 1; 8 and 10 give 2; 11 gives 3;
    /// 12 gives 4. The years 6, 7 and 9 are left unchecked.
    /// </summary>
    [Theory]
    [InlineData(0, 0), InlineData(1, 1), InlineData(4, 1), InlineData(5, 1), InlineData(8, 2), InlineData(10, 2), InlineData(11, 3), InlineData(12, 4)]
    public void OfficeExperienceGradeFollowsYears(int years, int grade)
    {
        Assert.Equal(grade, new OfficeExperience { YearsOfExperience = years }.Grade);
    }

    /// <summary>
    /// The degree rises by 0.25 per year up to 1 at four years, and null counts like zero. The
    /// values are doubles because attribute arguments cannot be decimal, so they are cast before
    /// comparing.
    /// </summary>
    [Theory]
    [InlineData(null, 0), InlineData(0, 0), InlineData(1, 0.25), InlineData(2, 0.5), InlineData(3, 0.75), InlineData(4, 1)]
    public void EmployeeDegreeFollowsYears(int? years, double degree)
    {
        Assert.Equal((decimal)degree, new EmployeeSpecialization { ExperienceYears = years }.Degree);
    }

    [Fact]
    public void SecondCriterionCapsEachSpecializationAndEachHalf()
    {
        var small = new Specialization { MaxDegree = 2 };
        // The false and null approvals add nothing to either half. The approved employee without a
        // specialization still adds its degree of 1 but nothing to the count half.
        var criterion = new EmployeeSpecializationCriterion
        {
            EmployeeSpecializations =
            [
                Employee(1, true, small), Employee(1, true, small), Employee(1, true, small),
                Employee(4, false, small), Employee(4, null, small), Employee(4, true, null),
            ]
        };
        // degrees 0.75 + 1; specialization counts min(3, 2) + min(1, 0)
        Assert.Equal(3.75m, criterion.TotalScore);

        var large = new Specialization { MaxDegree = 30 };
        // Twenty-five approved four-year employees give 25 for degrees and min(25, 30) = 25 for
        // the count, which is 50 uncapped. The expected 40 is the capped result.
        criterion.EmployeeSpecializations = [.. Enumerable.Range(0, 25).Select(_ => Employee(4, true, large))];
        Assert.Equal(40m, criterion.TotalScore);
    }

    [Fact]
    public void ThirdCriterionCountsHalfAnApprovedEvaluationUpToFive()
    {
        // Three approvals at 0.5 each give 1.5; the false and null evaluations add nothing.
        var criterion = new ThirdCriterion { StakeholderEvaluations = [.. Evaluations(3, true), .. Evaluations(2, false), .. Evaluations(2, null)] };
        Assert.Equal(1.5m, criterion.TotalScore);

        // Eleven approvals would give 5.5, which the cap holds to 5.
        criterion.StakeholderEvaluations = [.. Evaluations(11, true)];
        Assert.Equal(5m, criterion.TotalScore);
    }

    [Fact]
    public void FourthCriterionScoresApprovedProjectsByTypeAndCapsEachState()
    {
        // All six approved high projects share the Design state, so they exercise that state's
        // cap. The Supervised entries mix types with approved, false and null approvals.
        var criterion = new FourthCriterion
        {
            SpecialProjects =
            [
                .. Enumerable.Range(0, 6).Select(_ => Project(ProjectType.High, ProjectState.Design, true)),
                Project(ProjectType.Low, ProjectState.Supervised, true),
                Project(ProjectType.Midium, ProjectState.Supervised, true),
                Project(ProjectType.High, ProjectState.Supervised, false),
                Project(ProjectType.High, ProjectState.Supervised, null),
            ]
        };
        Assert.Equal(6.25m, criterion.TotalScore);
    }

    [Fact]
    public void FifthCriterionCountsApprovedCoursesAndCertificatesUpToFiveEach()
    {
        // The six approved courses are held to 5. The two approved certificates add 1 each, for 7,
        // and the false and null certificates drop out.
        var criteria = new FifthCriteria
        {
            LearningCertificates =
            [
                .. Enumerable.Range(0, 6).Select(_ => Certificate(CertificateType.Courses, true)),
                Certificate(CertificateType.Certificates, true),
                Certificate(CertificateType.Certificates, true),
                Certificate(CertificateType.Certificates, false),
                Certificate(CertificateType.Certificates, null),
            ]
        };
        Assert.Equal(7m, criteria.TotalScore);
    }

    [Fact]
    public void SixthCriterionScoresOnlyWhenApprovedUpToFive()
    {
        // Headquarters and website are fixed to true, so only the approval and the classification
        // vary between the cases below.
        SixthCriteria Sixth(bool? approved, OfficeClassification? classification) =>
            new() { IsApproved = approved, Classification = classification, HaveHeadQuarter = true, HaveWebsite = true };

        // A null or false approval gives 0 whatever the classification. Approved with no
        // classification gives 3, FifthClass gives 4, and FirstClass reaches the ceiling of 5.
        Assert.Equal(0m, Sixth(null, OfficeClassification.FifthClass).Score);
        Assert.Equal(0m, Sixth(false, OfficeClassification.FifthClass).Score);
        Assert.Equal(3m, Sixth(true, null).Score);
        Assert.Equal(4m, Sixth(true, OfficeClassification.FifthClass).Score);
        Assert.Equal(5m, Sixth(true, OfficeClassification.FirstClass).Score);
    }

    [Fact]
    public void EighthAndNinthCapByCategoryRateThenGeneralDegree()
    {
        var criteria = new Criteria { GeneralDegree = 6 };
        var capped = new CriteriaCategory { Rate = 3, Criteria = criteria };
        var open = new CriteriaCategory { Rate = 5, Criteria = criteria };
        var narrow = new CriteriaCategory { Rate = 5, Criteria = new Criteria { GeneralDegree = 1 } };
        // The two items in the capped category add up to 4, which Rate 3 cuts to 3. The open
        // category adds 2, which stays under both its rate and the GeneralDegree of 6. Both ninth
        // items are unapproved, so the ninth total is 0.
        var criterion = new EighthNinthCriterion
        {
            QualificationCriteriaItems =
            [
                CriteriaItem(capped, 2, ItemType.Eight, true),
                CriteriaItem(capped, 2, ItemType.Eight, true),
                CriteriaItem(open, 2, ItemType.Eight, true),
                CriteriaItem(open, 5, ItemType.Nine, false),
                CriteriaItem(open, 5, ItemType.Nine, null),
            ]
        };
        // min(2 + 2, 3) + 2
        Assert.Equal(5m, criterion.TotalScoreForEighthCriterion);
        Assert.Equal(0m, criterion.TotalScoreForNinthCriterion);

        // Two ninth items of value 1 make 2, which is under Rate 5, so it is GeneralDegree 1 that
        // brings the total down to 1.
        criterion.QualificationCriteriaItems = [CriteriaItem(narrow, 1, ItemType.Nine, true), CriteriaItem(narrow, 1, ItemType.Nine, true)];
        Assert.Equal(1m, criterion.TotalScoreForNinthCriterion);
    }

    /// <summary>
    /// The defaults describe a fully scoring item: approved, with a project, and four projects.
    /// </summary>
    static WorkAreaItem WorkArea(char category, bool? approved = true, bool? hasProject = true, int? count = 4) =>
        new() { Category = category, IsApproved = approved, HasProject = hasProject, ProjectCount = count };

    /// <summary>
    /// A null specialization is passed through with the null-forgiving operator, and
    /// SpecializationId then becomes null as well.
    /// </summary>
    static EmployeeSpecialization Employee(int years, bool? approved, Specialization? specialization) =>
        new() { ExperienceYears = years, IsApproved = approved, Specialization = specialization!, SpecializationId = specialization?.Id };

    static IEnumerable<StakeholderEvaluation> Evaluations(int count, bool? approved) =>
        Enumerable.Range(0, count).Select(_ => new StakeholderEvaluation { IsApproved = approved });

    static SpecialProject Project(ProjectType type, ProjectState state, bool? approved) =>
        new() { ProjectType = type, State = state, IsApproved = approved };

    /// <summary>
    /// On certificates, the approval property is named IsApprove.
    /// </summary>
    static LearningCertificate Certificate(CertificateType type, bool? approved) => new() { Type = type, IsApprove = approved };

    static QualificationCriteriaItems CriteriaItem(CriteriaCategory category, short value, ItemType type, bool? approved) =>
        new() { CriteriaCategoryItem = new CriteriaCategoryItem { Category = category, Value = value }, Type = type, IsApproved = approved };
}
