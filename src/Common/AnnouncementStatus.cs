/*
 * Byte-backed announcement states numbered from 1, so a default zero matches no member.
 */
namespace Shared.Domain.Common
{
    public enum AnnouncementStatus : byte
    {
        Pending = 1,
        Approved = 2,
        Published = 3,
        Cancelled = 4,
    }
}
