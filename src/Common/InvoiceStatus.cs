/*
 * Int-backed invoice states; Objecting takes 3, so NotPaid and Cancelled sit one higher than in
 * EngOfficeInvoiceStatus.
 */
namespace Shared.Domain.Common
{
    public enum InvoiceStatus : int
    {
        Pending = 1,
        Paid = 2,
        Objecting = 3,
        NotPaid = 4,
        Cancelled = 5,
    }
}
