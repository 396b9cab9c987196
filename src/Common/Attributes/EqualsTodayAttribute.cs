/*
 * Checks that a DateTime member holds exactly the current local date. Null is rejected or accepted
 * according to the constructor flag. A non-DateTime value fails with a fixed message, and any
 * other date fails with the attribute's ErrorMessage.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Shared.Domain.Common.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
public class EqualsTodayAttribute(bool validateNullable = true) : ValidationAttribute
{
    /// <summary>
    /// True by default, which makes null a failure rather than a skip.
    /// </summary>
    readonly bool _validateNullable = validateNullable;
    protected override ValidationResult IsValid(object value, ValidationContext validationContext)
    {
        if (value == null)
            return _validateNullable
                ? new ValidationResult("Invalid entry")
                : ValidationResult.Success;
        if (value is not DateTime)
            return new ValidationResult("Invalid entry");

        ErrorMessage = ErrorMessageString;
        Type? type = value.GetType();
        if (type == typeof(IComparable))
        {
            throw new ArgumentException("value has not implemented IComparable interface");
        }

        var v = (IComparable)value;

        DateTime today = DateTime.Today;
        if (value.GetType() != today.GetType())
        {
            throw new ArgumentException("The types of the fields to compare are not the same.");
        }

        // DateTime.Today carries midnight, so a value with any time of day compares non-zero and
        // fails.
        if (v.CompareTo(today) != 0)
        {
            return new(ErrorMessage);
        }

        return ValidationResult.Success;
    }

}
