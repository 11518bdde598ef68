/*
 * Travel classes ranked from first class as 1 through economy as 4.
 */
namespace JalneNia.CommonClasses
{
    public enum TravelClassEnum
    {
        FirstClass=1,
        BusinessClass=2,
        PremiumEconomy=3,
        Economy=4
    }
}
