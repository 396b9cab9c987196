using System.ComponentModel.DataAnnotations;
using Shared.Domain.Common;

/// <summary>
/// Property validation attribute that fails on Guid.Empty and returns the configured ErrorCode's
/// name as the message.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class NonEmptyGuidAttribute : ValidationAttribute
{
    readonly ErrorCode errorCode;
    public NonEmptyGuidAttribute(ErrorCode ErrorCode = ErrorCode.FieldRequired)
    {
        this.errorCode = ErrorCode;
    }

    /// <summary>
    /// Only a boxed Guid is checked. A Guid? that holds Guid.Empty fails, while null and any other
    /// type return null, which the validator treats as success.
    /// </summary>
    protected override ValidationResult IsValid(object value, ValidationContext validationContext)
    {
        if (value is Guid)
        {
            if (value == null || Guid.Empty == (Guid)value)
            {
                return new ValidationResult(this.errorCode.ToString());
            }
        }

        return null;
    }
}
