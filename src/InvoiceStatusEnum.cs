/*
 * Invoice states coded 1 to 5; Queued takes 5, numbered after Closed.
 */
namespace JalneNia.CommonClasses
{
    public enum InvoiceStatusEnum
    {
        Generated = 1,
        Sent = 2,
        Applied = 3,
        Closed = 4,
        Queued = 5
    }
}
