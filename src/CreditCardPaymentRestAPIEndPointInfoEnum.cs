/*
 * Identifies payment REST API operations, from card registration and payment to initial
 * authorisation and refunds, numbered 0 to 14; GetUIComponent is 0, the type's default.
 */
namespace JalneNia.CommonClasses
{
    public enum CreditCardPaymentRestAPIEndPointInfoEnum
    {
        GetUIComponent = 0,
        PayAndRegister = 1,
        RegisterCard = 2,
        CreatePayment = 3,
        RefundPayment = 4,
        RegisteredCardList = 5,
        CreateInitialAuth = 6,
        IncreaseInitialAuth = 7,
        CancelInitialAuth = 8,
        CaptureInitialAuth = 9,
        DeleteInstrument = 10,
        RetriveToken = 11,
        PaymentDetails = 12,
        TokeniseAndPay = 13,
        PayViaTokenAndCVV = 14
    }
}
