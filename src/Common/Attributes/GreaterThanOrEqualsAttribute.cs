/*
 * Checks that a member is not less than another property of the same object, found by name through
 * reflection. A null member or a null compared value fails by default and passes when
 * validateNullable is false. A missing property or differing runtime types throw ArgumentException
 * instead of returning a failure.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
namespace Shared.Domain.Common.Attributes;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
public class GreaterThanOrEqualsAttribute(string comparisonProperty, bool validateNullable = true) : ValidationAttribute
{
    readonly string _comparisonProperty = comparisonProperty;
    readonly bool _validateNullable = validateNullable;
    protected override ValidationResult IsValid(object value, ValidationContext validationContext)
    {
        if (value == null)
            return _validateNullable
                ? new ValidationResult("Invalid entry")
                : ValidationResult.Success;

        ErrorMessage = ErrorMessageString;
        Type? type = value.GetType();
        if (!typeof(IComparable).IsAssignableFrom(type))
        {
            throw new ArgumentException("value has not implemented IComparable interface");
        }

        var v = (IComparable)value;

        // GetProperty finds only public properties and matches the name case-sensitively.
        PropertyInfo? propertyInfo = validationContext.ObjectType.GetProperty(_comparisonProperty);
        if (propertyInfo == null)
        {
            throw new ArgumentException("Comparison property with this name not found");
        }

        object? comparisonValue = propertyInfo.GetValue(validationContext.ObjectInstance);
        if (comparisonValue == null)
            return _validateNullable
                ? new ValidationResult("Invalid entry")
                : ValidationResult.Success;

        // Types must match exactly, so an int member compared with a long property throws rather
        // than converting.
        if (value.GetType() != comparisonValue.GetType())
        {
            throw new ArgumentException("The types of the fields to compare are not the same.");
        }

        // Equal values pass; only a strictly smaller value fails.
        if (v.CompareTo(comparisonValue) < 0)
        {
            return new(ErrorMessage);
        }

        return ValidationResult.Success;
    }

}
