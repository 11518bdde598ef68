/*
 * Lists who may receive a booking email, numbered from zero upward.
 */
namespace JalneNia.CommonClasses
{
    public enum BookingEmailReceiverEnum
    {
        Client = 0,
        Passenger = 1,
        Supplier = 2,
        Other = 3
    }
}
