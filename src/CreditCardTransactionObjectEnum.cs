/*
 * What a card transaction pays for or refunds, from registration to invoice refund, coded 1 to 8.
 */
namespace JalneNia.CommonClasses
{
    public enum CreditCardTransactionObjectEnum
    {
        CCRegistration = 1,
        InvoicePayment = 2,
        BookingPayment = 3,
        BookingDeposit = 4,
        PreAuthorized =5,
        OpenPayment = 6,
        BookingRefund = 7,
        InvoiceRefund = 8
    }
}
