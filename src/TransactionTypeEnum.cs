/*
 * Transaction kinds; None is 0, the default, codes 9 and 10 are unused, and DebitAdjustment (4)
 * and DebitAdjustments (12) are separate codes.
 */
namespace JalneNia.CommonClasses
{
    public enum TransactionTypeEnum
    {
       None = 0,
       Booking = 1,
       CashReceipt = 2,
       CreditAdjustment = 3,
       DebitAdjustment = 4,
       StandingDeduction = 5,
       StandingPayment = 6,
       PayRunAdjustment = 7,
       BookingSundry = 8,
       Payment = 11,
       DebitAdjustments = 12,
       Refund = 13,
       CreditNote = 14,
       ParkingSundry =15
    }
}
