/*
 * Byte-backed audience targets; All is its own value 3, not combined flags.
 */
namespace Shared.Domain.Common
{
    public enum AudienceType : byte
    {
        OfficeOwner = 1,
        OfficeEmployee = 2,
        All = 3
    }
}
