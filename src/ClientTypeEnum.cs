/*
 * Client types; codes 3 to 6 are unused, and GlobalCredit is 7.
 */
namespace JalneNia.CommonClasses
{
    public enum ClientTypeEnum
    {
        Corporate = 1,
        GlobalCash = 2,
        GlobalCredit = 7
    }
}
