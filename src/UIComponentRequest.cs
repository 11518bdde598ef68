/*
 * Holds the values for a payment UI component request, including merchant and customer codes,
 * order id, amount, currency, client IP and transaction type; it has no serialisation attributes.
 */
namespace JalneNia.CommonClasses
{
    public class UIComponentRequest
    {
        public APIClient APIClient { get; set; }
        public string MerchantCode { get; set; }
        public string ClientID { get; set; }
        public string CustomerCode { get; set; }
        public string OrderID { get; set; }
        public string IdempotencyKey { get; set; }
        public decimal AmountToCharge { get; set; }
        public string CurrencyCode { get; set; }
        public string ClientIP { get; set; }
        public bool RequiredCardHolderDetail { get; set; }
        public string TransactionType { get; set; }
        public string UIComponentString { get; set; }
        /// <summary>
        /// TokenisedCard.AddPaymentRequest does not set this flag, MerchantCode, ClientID or
        /// IdempotencyKey, so they keep their defaults there.
        /// </summary>
        public bool IsThreeDS2Disabled { get; set; } = false;
    }
}
