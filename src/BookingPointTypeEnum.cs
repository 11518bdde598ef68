/*
 * Classifies a booking point as Pickup, Drop or Leg, codes 1 to 3.
 */
namespace JalneNia.CommonClasses
{
    public enum BookingPointTypeEnum
    {
        Pickup = 1,
        Drop = 2,
        Leg = 3
    }
}
