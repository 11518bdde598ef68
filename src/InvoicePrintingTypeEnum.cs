/*
 * Invoice delivery choices: print as 1 and email as 2.
 */
namespace JalneNia.CommonClasses
{
    public enum InvoicePrintingTypeEnum
    {
        Print = 1,
        Email = 2
    }
}
