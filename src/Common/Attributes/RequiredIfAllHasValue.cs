/*
 * Makes the annotated property required once any named sibling property holds a value that is
 * neither null nor its type's default. While every named property is null or default, the
 * annotated property is not checked. Required means non-null with a non-empty ToString().
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
namespace Shared.Domain.Common.Attributes;


[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public class RequiredIfAllHasValue : ValidationAttribute
{
    private readonly string[] _propertyNames;
    public RequiredIfAllHasValue(params string[] propertyNames)
    {
        _propertyNames = propertyNames;
    }


    protected override ValidationResult IsValid(object value, ValidationContext validationContext)
    {
        object? instance = validationContext.ObjectInstance;
        bool noneHasValue = true;
        foreach (string property in _propertyNames)
        {
            // Null or empty names in the list are skipped.
            if (!string.IsNullOrEmpty(property))
            {
                PropertyInfo? otherPropertyInfo = instance.GetType().GetProperty(property);
                if (otherPropertyInfo == null)
                    return new ValidationResult($"Property {property} not found.");

                object? otherPropertyValue = otherPropertyInfo.GetValue(instance);

                // The default of a value type comes from Activator.CreateInstance, so an int of 0
                // counts as empty while 5 triggers the requirement; a reference type's default is null.
                if (otherPropertyValue != null && !otherPropertyValue.Equals(otherPropertyInfo.PropertyType.IsValueType ? Activator.CreateInstance(otherPropertyInfo.PropertyType) : null))
                {
                    noneHasValue = false;
                    break;
                }
            }
        }

        if (noneHasValue)
        {
            return ValidationResult.Success;
        }

        // A whitespace string has a non-empty ToString() and so passes.
        if (value == null || string.IsNullOrEmpty(value.ToString()))
        {
            return new ValidationResult(ErrorMessage);
        }

        return ValidationResult.Success;
    }
}
