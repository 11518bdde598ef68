/*
 * Periodic card payment schedules, once-off through triggered, coded 1 to 4.
 */
namespace JalneNia.CommonClasses
{
    public enum CreditCardPeriodicTypesEnum
    {
        OnceOffPayment = 1,
        DayBasedPeriodicPayment = 2,
        CalendarBasedPeriodicPayment = 3,
        TriggeredPayment = 4
    }
}
