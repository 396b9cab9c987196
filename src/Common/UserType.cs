/*
 * Byte-backed user kinds; unlike AudienceType it has no All, and adds StakeholderUser as 3.
 */
namespace Shared.Domain.Common
{
    public enum UserType : byte
    {
        OfficeOwner = 1,
        OfficeEmployee = 2,
        StakeholderUser = 3
    }
}
