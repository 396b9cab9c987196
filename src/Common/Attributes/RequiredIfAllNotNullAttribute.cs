/*
 * Makes the annotated property required once any named sibling property is non-null; while all of
 * them are null, the annotated property is not checked. An unknown name returns a failure that
 * names that property instead of throwing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
namespace Shared.Domain.Common.Attributes;

[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public class RequiredIfAllNotNullAttribute : ValidationAttribute
{
    private readonly string[] _propertyNames;
    public RequiredIfAllNotNullAttribute(params string[] propertyNames)
    {
        _propertyNames = propertyNames;
    }


    protected override ValidationResult IsValid(object value, ValidationContext validationContext)
    {
        object? instance = validationContext.ObjectInstance;
        bool allNull = true;
        foreach (string property in _propertyNames)
        {
            if (!string.IsNullOrEmpty(property))
            {
                PropertyInfo? otherPropertyInfo = instance.GetType().GetProperty(property);
                if (otherPropertyInfo == null)
                    return new ValidationResult($"Property {property} not found.");

                object? otherPropertyValue = otherPropertyInfo.GetValue(instance);

                // Only null counts as empty here, so a non-nullable int sibling always triggers,
                // even when it holds 0.
                if (otherPropertyValue != null)
                {
                    allNull = false;
                    break;
                }
            }
        }

        if (allNull)
        {
            return ValidationResult.Success;
        }

        // Required means non-null with a non-empty ToString(), so an empty string fails.
        if (value == null || string.IsNullOrEmpty(value.ToString()))
        {
            return new ValidationResult(ErrorMessage);
        }

        return ValidationResult.Success;
    }
}
