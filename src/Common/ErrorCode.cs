/*
 * Validation error codes whose member names serve as messages, numbered from 1.
 */
namespace Shared.Domain.Common
{
    public enum ErrorCode
    {
        FieldRequired = 1,
    }
}
