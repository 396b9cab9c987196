/*
 * Exercises the custom validation attributes against a Form whose defaults pass every rule. Each
 * test changes one property and expects exactly the messages it names. Validate runs the full
 * DataAnnotations pass and returns only the error messages. Check calls one attribute directly
 * with any value and model, which reaches cases the Form's property types cannot, such as null
 * inputs and unknown property names.
 */
using System.ComponentModel.DataAnnotations;
using Shared.Domain.Common.Attributes;

namespace Shared.Domain.Tests;

public class ValidationAttributeTests
{
    class Form
    {
        [EqualsToday(ErrorMessage = "NotToday")]
        public DateTime? Date { get; set; } = DateTime.Today;

        public int? From { get; set; } = 1;

        [GreaterThanOrEquals(nameof(From), ErrorMessage = "BelowFrom")]
        public int? To { get; set; } = 2;

        public int Count { get; set; }

        [RequiredIfAllHasValue(nameof(Count), ErrorMessage = "CountNoteRequired")]
        public string? CountNote { get; set; }

        /// <summary>
        /// Count is a non-nullable int that defaults to 0, which RequiredIfAllHasValue treats as no
        /// value but RequiredIfAllNotNull sees as not null. CountDetail therefore starts with a
        /// value so that the default Form stays valid.
        /// </summary>
        [RequiredIfAllNotNull(nameof(Count), ErrorMessage = "CountDetailRequired")]
        public string? CountDetail { get; set; } = "set";

        public string? Reason { get; set; }

        [RequiredIfAllNotNull(nameof(Reason), ErrorMessage = "DetailRequired")]
        public string? Detail { get; set; }

        [NonEmptyGuid]
        public Guid Key { get; set; } = Guid.NewGuid();

        public long Total { get; set; }
    }

    static List<string?> Validate(object model)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true);
        return results.Select(r => r.ErrorMessage).ToList();
    }

    /// <summary>
    /// GetValidationResult returns null on success, so the conditional access yields a null message
    /// for a valid value.
    /// </summary>
    static string? Check(ValidationAttribute attribute, object? value, object model) =>
        attribute.GetValidationResult(value, new ValidationContext(model))?.ErrorMessage;

    [Fact]
    public void EqualsTodayRejectsAnotherDate()
    {
        Assert.Empty(Validate(new Form()));
        Assert.Equal(["NotToday"], Validate(new Form { Date = DateTime.Today.AddDays(-1) }));
    }

    [Fact]
    public void GreaterThanOrEqualsRejectsASmallerValue()
    {
        Assert.Equal(["BelowFrom"], Validate(new Form { From = 3 }));
    }

    [Fact]
    public void RequiredIfAllHasValueRequiresOnceASiblingHoldsAValue()
    {
        Assert.Equal(["CountNoteRequired"], Validate(new Form { Count = 5 }));
        Assert.Empty(Validate(new Form { Count = 5, CountNote = "five" }));
        // A string sibling holding text also counts as having a value, so a null value fails.
        Assert.Equal("NoteRequired", Check(new RequiredIfAllHasValue(nameof(Form.Reason)) { ErrorMessage = "NoteRequired" }, null, new Form { Reason = "closed" }));
    }

    [Fact]
    public void RequiredIfAllNotNullRequiresOnceASiblingIsNotNull()
    {
        Assert.Equal(["DetailRequired"], Validate(new Form { Reason = "closed" }));
        Assert.Empty(Validate(new Form { Reason = "closed", Detail = "site closed" }));
    }

    [Fact]
    public void NonEmptyGuidRejectsTheEmptyGuidWithItsErrorCode()
    {
        Assert.Equal(["FieldRequired"], Validate(new Form { Key = Guid.Empty }));
    }

    [Fact]
    public void EqualsTodayHandlesNullAndOtherTypes()
    {
        var form = new Form();
        // By default a null date fails, while validateNullable false lets it pass. A string of
        // today's date is still rejected, so only DateTime values are accepted.
        Assert.Equal("Invalid entry", Check(new EqualsTodayAttribute(), null, form));
        Assert.Null(Check(new EqualsTodayAttribute(validateNullable: false), null, form));
        Assert.Equal("Invalid entry", Check(new EqualsTodayAttribute(), DateTime.Today.ToString(), form));
    }

    [Fact]
    public void GreaterThanOrEqualsHandlesNullsEqualValuesAndBadComparisons()
    {
        // Equal values pass. A null To or a null From fails with the generic message unless
        // validateNullable is false.
        Assert.Empty(Validate(new Form { From = 2, To = 2 }));
        Assert.Equal(["Invalid entry"], Validate(new Form { To = null }));
        Assert.Equal(["Invalid entry"], Validate(new Form { From = null }));
        var lenient = new GreaterThanOrEqualsAttribute(nameof(Form.From), validateNullable: false);
        Assert.Null(Check(lenient, null, new Form()));
        Assert.Null(Check(lenient, 2, new Form { From = null }));

        // An unknown property name, or a property of another type such as the long Total, throws
        // ArgumentException instead of returning a result.
        Assert.Throws<ArgumentException>(() => Check(new GreaterThanOrEqualsAttribute("Missing"), 2, new Form()));
        Assert.Throws<ArgumentException>(() => Check(new GreaterThanOrEqualsAttribute(nameof(Form.Total)), 2, new Form()));
    }

    [Fact]
    public void RequiredIfAttributesNameAnUnknownPropertyAndDifferOnDefaultValues()
    {
        // Unlike GreaterThanOrEquals, both RequiredIf attributes report an unknown property as a
        // validation message rather than throwing.
        Assert.Equal("Property Missing not found.", Check(new RequiredIfAllHasValue("Missing"), "x", new Form()));
        Assert.Equal("Property Missing not found.", Check(new RequiredIfAllNotNullAttribute("Missing"), "x", new Form()));

        // Count holds 0, its type's default: not a value, yet not null either.
        Assert.Equal(["CountDetailRequired"], Validate(new Form { CountDetail = null }));
    }
}
