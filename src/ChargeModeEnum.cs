/*
 * Ways a charge is derived, coded 1 to 13; None is 1, so the type's default value 0 matches no
 * member.
 */
namespace JalneNia.CommonClasses
{
    public enum ChargeModeEnum
    {
        None = 1,
        ConditionCharge = 2,
        GroupSuburb = 3,
        Rate = 4,
        Zone = 5,
        StopRate = 6,
        Discount = 7,
        ZoneSetup = 8,
        OffloadConditionCharge = 9,
        OffloadZoneSetup = 10,
        OffloadZone = 11,
        PerPersonCharge = 12,
        OffloadRate = 13
    }
}
