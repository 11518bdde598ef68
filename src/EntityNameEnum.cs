/*
 * Entity kinds: booking, client and contractor, coded 1 to 3 in order.
 */
namespace JalneNia.CommonClasses
{
    public enum EntityNameEnum
    {
        Booking = 1,
        Client = 2,
        Contractor = 3,
    }
}
