/*
 * Payment methods from cash to Apple Pay, coded 1 to 6 in order.
 */
namespace JalneNia.CommonClasses
{
    public enum PaymentTypeEnum
    {
        Cash = 1,
        CreditCard = 2,
        EFT = 3,
        Cheque = 4,
        PayPal = 5,
        ApplePay = 6
    }
}
