/*
 * Byte-backed announcement kinds Old and New; zero is not a defined member.
 */
namespace Shared.Domain.Common
{
    public enum AnnouncementType : byte
    {
        Old = 1,
        New = 2,

    }
}
