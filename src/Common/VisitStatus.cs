/*
 * Int-backed visit states where zero is Pending, so an unset value reads as Pending.
 */
namespace Shared.Domain.Common
{
    public enum VisitStatus : int
    {
        Pending = 0,
        Scheduled = 1,
        Completed = 2,
        Canceled = 3,
    }
}
