/*
 * Sundry item codes; numbers are sparse, 3 to 21 with gaps, so only these values have names.
 */
namespace JalneNia.CommonClasses
{
    public enum SundryEnum
    {
        Others = 3,
        MeetAndGreetFee = 4,
        Toll = 5,
        Parking = 10,
        BabySeats = 11,
        Levy = 12,
        WaterAndNewsPaper = 16,
        Gratuities = 19,
        Cleaning = 20,
        Trailer = 21
    }
}
