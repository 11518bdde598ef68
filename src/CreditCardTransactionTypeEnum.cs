/*
 * Add, Delete and Trigger as 1 to 3, the same numbers CreditCardPeriodicItemActionEnum uses.
 */
namespace JalneNia.CommonClasses
{
    public enum CreditCardTransactionTypeEnum
    {
        
            Add = 1,
            Delete = 2,
            Trigger = 3
        
    }
}
