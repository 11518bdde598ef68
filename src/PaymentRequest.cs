/*
 * Plain data carrier for one charge request: token, customer code, decimal amount, currency,
 * client IP and order id, without protobuf attributes.
 */
namespace JalneNia.CommonClasses
{
    public class PaymentRequest
    {
        public string Token { get; set; }
        public string CustomerCode { get; set; }
        public decimal AmountToCharge { get; set; }
        public string CurrencyCode { get; set; }
        public string ClientIP { get; set; }
        public string OrderID { get; set; }
    }
}
