using System;
using System.Runtime.CompilerServices;

using SLib;

namespace JalneNia.CommonClasses
{
    #region CreditCardResponse
    /// <summary>
    /// CreditCardResponse Class
    /// </summary>
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CreditCardResponse : BaseClass,ICloneable
    {
        #region Constructors
        /// <summary>
        /// Default CreditCardResponse Constructor
        /// </summary>
        public CreditCardResponse()
            : base()
        { }
        #endregion
        #region Properties & Fields
        /// <summary>
        /// Gets or sets txnID
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public string txnID
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets RefCreditCardTransactionType
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public CreditCardPeriodicItemActionEnum RefCreditCardTransactionType
        {
            // These enum members are serialised by protobuf-net using their numeric values.
            // Renumbering the enum changes the meaning of stored or sent data.
            get;set;
        }



        /// <summary>
        /// Gets or sets TransactionObjectID
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public long? TransactionObjectID
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets messageID
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public string messageID
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets messageTimestamp
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5)]
        public string messageTimestamp
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets statusCode
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6)]
        public string statusCode
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets statusDescription
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7)]
        public string statusDescription
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets successful
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8)]
        public bool successful
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets responseCode
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(9)]
        public string responseCode
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets responseText
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(10)]
        public string responseText
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets settlementDate
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(11)]
        public DateTime? settlementDate
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets CRNNumber
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(12)]
        public string CRNNumber
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets PAN
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(13)]
        public string PAN
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets TransactionDate
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(14)]
        public DateTime? TransactionDate
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets TransactionAmount
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(15)]
        public decimal? TransactionAmount
        {
            // TransactionAmount is nullable here, while CCPaymentBooking declares a member of the
            // same name as a non-nullable decimal.
            get;set;
        }


        /// <summary>
        /// Gets or sets RefCreditCardTransactionObject
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(16)]
        public CreditCardTransactionObjectEnum RefCreditCardTransactionObject
        {
            get;set;
        }


        /// <summary>
        /// Gets or sets ExpiryDate
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(17)]
        public string ExpiryDate
        {
            get;set;
        }


        /// <summary>
        /// Gets or sets CardType
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(18)]
        public string CardType
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets Payor
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(19)]
        public string Payor
        {
            get;set;
        }


        /// <summary>
        /// Gets or sets BatchId
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(20)]
        public long? BatchId
        {
            get;set;
        }
          /// <summary>
        /// Gets or sets IsTaxInvoiceSend
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(21)]
        public bool IsTaxInvoiceSend
        {
            get;set;
        }

        /// <summary>
        /// Gets or sets RefCreditCardTransactionStatus
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(22)]
        public long? RefCreditCardTransactionStatus
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets RefCreditCard
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(23)]
        public long? RefCreditCard
        {
            get; set;
        }


        /// <summary>
        /// Gets or sets OrderId
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(24)]
        public string OrderId
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets RefPaymentType
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(25)]
        public long? RefPaymentType
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets RefCreditCardType
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(26)]
        public long? RefCreditCardType
        { get; set; }


        #endregion

        /// <summary>
        /// MemberwiseClone makes a shallow copy. Every member here is a value type or a string, so
        /// the clone shares no mutable state with the original.
        /// </summary>
        public object Clone() { return this.MemberwiseClone(); }
    }
    #endregion

}
