/*
 * Booking type codes B, Q and E, stored as 1, 2 and 3.
 */
namespace JalneNia.CommonClasses
{
    public enum BookingTypeEnum
    {
        B = 1,
        Q = 2,
        E = 3
    }

}
