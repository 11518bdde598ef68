/*
 * Card transaction states, coded 1 to 6; no member is zero.
 */
namespace JalneNia.CommonClasses
{
    public enum CreditCardTransactionStatusEnum
    {
        NotCharged = 1,
        Charged = 2,
        Declined = 3,
        PreAuth = 4,
        Deposite = 5,
        Paid = 6
    }
}
