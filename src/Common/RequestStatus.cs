/*
 * Int-backed request states starting at 0, so a default value reads as Pending.
 */
namespace Shared.Domain.Common
{
    public enum RequestStatus : int
    {
        Pending = 0,
        ApprovedByUnit = 1,
        ApprovedByUndersecretary = 2,
        Rejected = 3,
    }
}
