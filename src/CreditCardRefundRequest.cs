using System.Runtime.CompilerServices;

using SLib;

namespace JalneNia.CommonClasses
{
    #region CreditCardRefundRequest
    /// <summary>
    /// CreditCardRefundRequest Class
    /// </summary>
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CreditCardRefundRequest : BaseClass
    {
        #region Constructors
        /// <summary>
        /// Default CreditCardRefundRequest Constructor
        /// </summary>
        public CreditCardRefundRequest()
            : base()
        { }
        #endregion
        #region Properties & Fields
        /// <summary>
        /// Gets or sets BookingNumber
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public string BookingNumber
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets MerchantId
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public string MerchantId
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets MerchantCode
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public string MerchantCode
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets MerchantPassword
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public string MerchantPassword
        {
            // This class has no Merge override, so the merchant credential members are serialised
            // but not copied by a merge.
            get;set;
        }



        /// <summary>
        /// Gets or sets RefCreditCard
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5)]
        public long? RefCreditCard
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets TotalPaymentReceived
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6)]
        public decimal TotalPaymentReceived
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets TotalPaymentRefund
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7)]
        public decimal TotalPaymentRefund
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets MaximumRefundableAmount
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8)]
        public decimal MaximumRefundableAmount
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets RefundOrderId
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(9)]
        public string RefundOrderId
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets CustomerCode
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(10)]
        public string CustomerCode
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets AmountToRefund
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(11)]
        public decimal AmountToRefund
        {
            // AmountToRefund, MaximumRefundableAmount and the payment totals are plain decimals.
            // This class does not check how they relate to each other.
            get;set;
        }



        /// <summary>
        /// Gets or sets RefRefundCreditCard
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(12)]
        public long? RefRefundCreditCard
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets InvoiceNumber
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(13)]
        public string InvoiceNumber
        {
            get;set;
        }


        /// <summary>
        /// Gets or sets RefClient
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(14)]
        public long? RefClient
        {
            get;set;
        }


         /// <summary>
        /// Gets or sets MerchantAccount
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(15)]
        public string MerchantAccount
        {
            get;set;
        }
          /// <summary>
        /// Gets or sets ClientKey
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(16)]
        public string ClientKey
        {
            get;set;
        }
          /// <summary>
        /// Gets or sets PublicKey
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(17)]
        public string PublicKey
        {
            get;set;
        }
          /// <summary>
        /// Gets or sets Certificate
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(18)]
        public byte[] Certificate
        {
            // The certificate is held as raw bytes and serialised as a byte field. Because it is
            // an array reference, callers share it unless they copy it.
            get;set;
        }

          /// <summary>
          /// Gets or sets APIKey
          /// </summary>
          [global::ProtoBuf.ProtoMemberAttribute(19)]
          public string APIKey
          {
              get; set;
          }

          /// <summary>
          /// Gets or sets CurrencyCode
          /// </summary>
          [global::ProtoBuf.ProtoMemberAttribute(20)]
          public string CurrencyCode
          {
              get; set;
          }

        #endregion

    }
    #endregion

}
