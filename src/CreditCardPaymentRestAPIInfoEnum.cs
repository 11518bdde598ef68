/*
 * Keys for payment REST API settings, from BaseURL (0) to IsLive (5).
 */
namespace JalneNia.CommonClasses
{
    public enum CreditCardPaymentRestAPIInfoEnum
    {
        BaseURL = 0,
        WebAPIKey = 1,
        WinAPIKey = 2,
        PaidApproveCode = 3,
        URLCCEntryUI = 4,
        IsLive=5
    }
}
