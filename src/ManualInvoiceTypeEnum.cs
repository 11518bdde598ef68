/*
 * Manual invoice kinds: a normal invoice as 1, a receipt invoice as 2.
 */
namespace JalneNia.CommonClasses
{
    public enum ManualInvoiceTypeEnum
    {
        NormalInvoice = 1,
        ReceiptInvoice = 2
    }
}
