/*
 * Invoice frequencies: weekly, fortnightly and monthly, coded 1 to 3 in order.
 */
namespace JalneNia.CommonClasses
{
    public enum InvoiceFrequencyEnum
    {
        Weekly=1,
        Fortnightly =2,
        Monthly =3
    }
}
