/*
 * Kinds of credit document, regular through new-statement invoices, coded 1 to 5.
 */
namespace JalneNia.CommonClasses
{
    public enum CreditDocumentTypeEnum
    {
        RegularInvoice = 1,
        ManualInvoice = 2,
        CustomInvoice = 3,
        PreviousStatementInvoice = 4,
        NewStatementInvoice = 5
    }
}
