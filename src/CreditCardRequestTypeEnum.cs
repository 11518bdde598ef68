/*
 * Card request kinds: Periodic is 0, the default, and Echo is 1.
 */
namespace JalneNia.CommonClasses
{
    public enum CreditCardRequestTypeEnum
    {
        Periodic = 0,
        Echo = 1
    }
}
