/*
 * Contractor invoice states from Generated (1) through Closed (4), in numeric order.
 */
namespace JalneNia.CommonClasses
{
    public enum ContractorInvoiceStatusEnum
    {
        Generated = 1,
        Sent = 2,
        Applied = 3,
        Closed =4
    }
}
