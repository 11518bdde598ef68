/*
 * Gathers the data for a tokenised card payment: the request sent to a payment UI component, card
 * holder and payment details, session fields, and the card token with its scheme, BIN, last four
 * digits and expiry. AddToken copies the token fields from another instance. AddPaymentRequest
 * takes the token and builds a new UI component request from a payment request. PAN, ExpiryDate
 * and CardType are computed from the stored token fields.
 */
using System;
namespace JalneNia.CommonClasses
{
    public class TokenisedCard
    {

        public UIComponentRequest UIComponentRequest { get; set; }
        public CardHolderDetail CardHolderDetail { get; set; }
        public Payment Payment { get; set; }
        public CardTokenRequest CardTokenRequest { get; set; }
        public string SessionResult { get; set; }
        public string SessionID { get; set; }
        public object Action { get; set; }
        public string RedirectUrl { get; set; }
        public string IdempotencyKey { get; set; }
        public string MerchantCode { get; set; }
        public string Token { get; set; }
        public string CreatedAt { get; set; }
        public string Scheme { get; set; }
        public string Bin { get; set; }
        public string Last4 { get; set; }
        public string ExpiryMonth { get; set; }
        public string ExpiryYear { get; set; }
        public string CustomerCode { get; set; }
        public string BrandType { get; set; }
        public string BrandCategory { get; set; }

        public string MerchantReference { get; set; }

        public bool IsThreeDS2Disabled { get; set; } = false;

        public bool SaveCardForFuture { get; set; }

        public bool Deleted { get; set; }
        public bool IsNew { get; set; }

        /// <summary>
        /// A null or empty Bin is padded right to 12 X characters and Last4 is padded left to 4, so
        /// Bin "123456" and Last4 "7890" give "123456XXXXXX7890", and two empty values give sixteen
        /// X characters. Padding never truncates, so a Bin longer than 12 characters makes the
        /// result longer than 16.
        /// </summary>
        public string PAN => (string.IsNullOrEmpty(Bin) ? string.Empty : Bin).PadRight(12, 'X')
            + (string.IsNullOrEmpty(Last4) ? string.Empty : Last4).PadLeft(4, 'X');

        /// <summary>
        /// Null parts concatenate as empty, so ExpiryMonth "07" and ExpiryYear "27" give "07/27",
        /// and two nulls give "/".
        /// </summary>
        public string ExpiryDate => ExpiryMonth + @"/" + ExpiryYear;

        public string CardType => Scheme;

        public APIClient APIClient { get; set; }

        internal WebAPIToken WebAPIToken { get; set; }

        /// <summary>
        /// Copies only these eight token fields; CustomerCode, the brand fields, the flags and the
        /// request objects keep their current values.
        /// </summary>
        internal void AddToken(TokenisedCard tokenisedCard)
        {
            MerchantCode = tokenisedCard.MerchantCode;
            Token = tokenisedCard.Token;
            CreatedAt = tokenisedCard.CreatedAt;
            Scheme = tokenisedCard.Scheme;
            Bin = tokenisedCard.Bin;
            Last4 = tokenisedCard.Last4;
            ExpiryMonth = tokenisedCard.ExpiryMonth;
            ExpiryYear = tokenisedCard.ExpiryYear;
        }

        internal void AddPaymentRequest(PaymentRequest paymentRequest)
        {
            Token = paymentRequest.Token;
            // A new UIComponentRequest replaces any existing one, so values set on the previous
            // instance, such as MerchantCode or APIClient, are dropped and only these five are
            // filled.
            UIComponentRequest = new UIComponentRequest()
            {
                CustomerCode = paymentRequest.CustomerCode,
                AmountToCharge = paymentRequest.AmountToCharge,
                CurrencyCode = paymentRequest.CurrencyCode,
                ClientIP = paymentRequest.ClientIP,
                OrderID = paymentRequest.OrderID
            };
        }
    }
}
