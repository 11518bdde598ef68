/*
 * Card schemes; Unknown is 0, so an unset value reads as Unknown.
 */
namespace JalneNia.CommonClasses
{
    public enum CreditCardTypesEnum
    {
        Unknown = 0,
        JCB = 1,
        AmericanExpress = 2,
        DinersClub = 3,
        Bankcard = 4,
        MasterCard = 5,
        Visa = 6
    }
}
