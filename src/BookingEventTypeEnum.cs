/*
 * Names booking event kinds; Wedding, code 1, is the only member.
 */
namespace JalneNia.CommonClasses
{
    public enum BookingEventTypeEnum
    {
        Wedding = 1
    }
}
