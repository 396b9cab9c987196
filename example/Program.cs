/*
 * Runs a qualification request from start to finish. It seeds three work areas from templates,
 * marks each one with approved projects and adds stakeholder evaluations. It then prints each
 * criterion's score and the overall score. Last, it validates a VisitForm in which every annotated
 * property breaks its rule, and prints the verdict and one message per failure.
 */
using System.ComponentModel.DataAnnotations;
using Shared.Domain.Common.Attributes;
using Shared.Domain.Models.Criterias.FirstCriteria;
using Shared.Domain.Models.Criterias.QualificationRequests;
using Shared.Domain.Models.Criterias.ThirdCriteria;

// Open a request and seed its business axes from a template.
var request = new QualificationRequest { OfficeExperience = new OfficeExperience { YearsOfExperience = 9 } };
request.InitializeBusinessAxes(
[
    new WorkAreaItem { Description = "Buildings", Category = 'A' },
    new WorkAreaItem { Description = "Roads", Category = 'B' },
    new WorkAreaItem { Description = "Landscape", Category = 'C' },
]);

// The office fills in its projects and a reviewer approves them.
foreach (var (item, count) in request.BusinessAxesCriterion.WorkAreaItems.Zip([2, 3, 4]))
{
    item.HasProject = true;
    item.ProjectCount = count;
    item.IsApproved = true;
}
request.ThirdCriterion = new ThirdCriterion();
// Only the three true approvals count, at half a point each, so the third criterion prints 1.5;
// the false one adds nothing.
foreach (var approved in new bool?[] { true, true, true, false })
    request.ThirdCriterion.StakeholderEvaluations.Add(new StakeholderEvaluation { Name = "Municipality", IsApproved = approved });

Console.WriteLine($"Business axes: {request.BusinessAxesCriterion.TotalScore}");
Console.WriteLine($"Office experience: {request.OfficeExperience.Grade}");
Console.WriteLine($"Stakeholder evaluations: {request.ThirdCriterion.TotalScore}");
Console.WriteLine($"Overall score: {request.OverallScore}");

// Validate a model of the caller's own.
var visit = new VisitForm { Date = DateTime.Today.AddDays(-1), From = 5, To = 3, Reason = "Site closed" };
var results = new List<ValidationResult>();
// With validateAllProperties true, the validator runs every attribute rather than only Required,
// so all four failures are collected and valid is false.
bool valid = Validator.TryValidateObject(visit, new ValidationContext(visit), results, validateAllProperties: true);
Console.WriteLine($"Visit form valid: {valid}");
foreach (var result in results)
    Console.WriteLine($"  {result.ErrorMessage}");

class VisitForm
{
    [EqualsToday(ErrorMessage = "The date must be today.")]
    public DateTime? Date { get; set; }

    public int From { get; set; }

    [GreaterThanOrEquals(nameof(From), ErrorMessage = "To must not be below From.")]
    public int To { get; set; }

    public string? Reason { get; set; }

    [RequiredIfAllNotNull(nameof(Reason), ErrorMessage = "Details are required when a reason is given.")]
    public string? Details { get; set; }

    /// <summary>
    /// TeamId is never assigned, so it stays Guid.Empty and fails with the message FieldRequired.
    /// </summary>
    [NonEmptyGuid]
    public Guid TeamId { get; set; }
}
