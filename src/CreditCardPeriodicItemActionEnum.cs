/*
 * Actions on a periodic card item: add, delete or trigger, 1 to 3.
 */
namespace JalneNia.CommonClasses
{
    public enum CreditCardPeriodicItemActionEnum
    {
        add = 1,
        delete = 2,
        trigger = 3
    }
}
