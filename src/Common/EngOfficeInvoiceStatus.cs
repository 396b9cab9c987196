/*
 * Int-backed engineering-office invoice states, 1 to 4, with no Objecting state.
 */
namespace Shared.Domain.Common
{
    public enum EngOfficeInvoiceStatus : int
    {
        Pending = 1,
        Paid = 2,
        NotPaid = 3,
        Cancelled = 4
    }
}
