/*
 * Byte-backed qualification states stored as 1 to 5, with Cancelled highest.
 */
namespace Shared.Domain.Common
{
    public enum QualificationStatus : byte
    {
        Pending = 1,
        Sent = 2,
        Reviewed = 3,
        Approved = 4,
        Cancelled = 5
    }
}
