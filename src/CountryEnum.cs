/*
 * Supported countries, with Australia as 1 and New Zealand as 2.
 */
namespace JalneNia.CommonClasses
{
    public enum CountryEnum
    {
        Australia = 1,
        NewZealand = 2
    }
}
