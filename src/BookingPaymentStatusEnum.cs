/*
 * Payment states of a booking; New is 0, so default(BookingPaymentStatusEnum) is New.
 */
namespace JalneNia.CommonClasses
{
    public enum BookingPaymentStatusEnum
    {
        New = 0,
        NotCharged = 1,
        QuoteOnly = 2,
        PartialPaid = 3,
        FullPaid = 4,
        OverPaid = 5,
        PayLater = 6
    }
}
