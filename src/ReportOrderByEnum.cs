/*
 * Report sort keys: client name as 1 and client account number as 2.
 */
namespace JalneNia.CommonClasses
{
    public enum ReportOrderByEnum
    {
        ClientName = 1,
        ClientAccountNumber = 2
    }
}
