/*
 * Facility kinds coded 6 to 9; codes below 6 have no name.
 */
namespace JalneNia.CommonClasses
{
    public enum FacilityTypeEnum
    {
        InternationalAirport = 6,
        DomesticAirport = 7,
        Pier = 8,
        Others = 9
    }
}
