/*
 * Defines a card-payment booking record that protobuf-net can serialize: one class deriving from
 * BaseClass and implementing IIsSelected, with forty-five auto-implemented public properties
 * tagged 1 to 45 in unbroken order. It holds no logic of its own and no constructor body beyond
 * calling the base constructor, so every value is whatever callers or the deserializer assign.
 * Nullable members can say "no value", while the non-nullable ones hold their type default (0,
 * false, null string, DateTime.MinValue) until set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


using SLib;

namespace JalneNia.CommonClasses
{
    #region CCPaymentBooking
    /// <summary>
    /// protobuf-net writes only members carrying ProtoMember, and identifies each by its tag number
    /// rather than its name. Renumbering or reusing a tag makes data serialized earlier load into
    /// the wrong property or be skipped, so existing tags must stay fixed.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CCPaymentBooking : BaseClass, IIsSelected
    {
        #region Constructors
        /// <summary>
        /// Default CCPaymentBooking Constructor
        /// </summary>
        public CCPaymentBooking()
            : base()
        { }
        #endregion
        #region Properties & Fields
        /// <summary>
        /// Gets or sets BookingID
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public long BookingID
        {
            // BookingID is a non-nullable long, so an unset booking reads as 0 rather than null,
            // unlike the nullable Ref properties below.
            get;set;
        }



        /// <summary>
        /// Gets or sets BookingNumber
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public string BookingNumber
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets BookingDate
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public DateTime BookingDate
        {
            // BookingDate is a plain DateTime, so when nothing is assigned it holds
            // DateTime.MinValue, not null; code that needs "no date" must test for that value.
            get;set;
        }



        /// <summary>
        /// Gets or sets ClientAccountNo
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public string ClientAccountNo
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets ClientName
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5)]
        public string ClientName
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets BrandID
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6)]
        public long BrandID
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets BrandCode
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7)]
        public string BrandCode
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets PaxName
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8)]
        public string PaxName
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets QuoteToClient
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(9)]
        public decimal QuoteToClient
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets PriceComputed
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(10)]
        public decimal PriceComputed
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets CreditCardTransactionStatus
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(11)]
        public string CreditCardTransactionStatus
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets CreditCardNumber
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(12)]
        public string CreditCardNumber
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets CRNNumber
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(13)]
        public string CRNNumber
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets TransactionID
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(14)]
        public string TransactionID
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets TransactionDate
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(15)]
        public DateTime? TransactionDate
        {
            // TransactionDate is nullable, so a null here can stand for a missing date, which
            // BookingDate cannot express.
            get;set;
        }



        /// <summary>
        /// Gets or sets TransactionAmount
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(16)]
        public decimal TransactionAmount
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets RefCreditCard
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(17)]
        public long? RefCreditCard
        {
            // These Ref properties are long?, so each one distinguishes "not set" (null) from an
            // id of 0.
            get;set;
        }



        /// <summary>
        /// Gets or sets RefCreditCardTransactionStatus
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(18)]
        public long? RefCreditCardTransactionStatus
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets RefClient
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(19)]
        public long? RefClient
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets RefSupplier
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(20)]
        public long? RefSupplier
        {
            get;set;
        }

        /// <summary>
        /// Gets or sets BookingPortID
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(21)]
        public long? BookingPortID
        {
            get;set;
        }

        /// <summary>
        /// Gets or sets TravelPortID
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(22)]
        public long? TravelPortID
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets BookedCRN
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(23)]
        public string BookedCRN
        {
            get; set;
        }

        /// <summary>
        /// Properties from tag 24 onward carry no summary but serialize the same way as the
        /// documented ones; only the tag number matters on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(24)]
        public long? BatchId
        {
            get; set;
        }

        [global::ProtoBuf.ProtoMemberAttribute(25)]
        public string NameOnCard
        {
            get; set;
        }

        [global::ProtoBuf.ProtoMemberAttribute(26)]
        public string InvoiceEMailID
        {
            get; set;
        }

        [global::ProtoBuf.ProtoMemberAttribute(27)]
        public bool IsRequiredTaxInvoice
        {
            get; set;
        }

        [global::ProtoBuf.ProtoMemberAttribute(28)]
        public bool IsTaxInvoiceSend
        {
            get; set;
        }

        [global::ProtoBuf.ProtoMemberAttribute(29)]
        public bool IsQuote
        {
            get; set;
        }

        [global::ProtoBuf.ProtoMemberAttribute(30)]
        public decimal SundryAmount
        {
            get; set;
        }

        [global::ProtoBuf.ProtoMemberAttribute(31)]
        public decimal TransactionAmountToPay
        {
            get; set;
        }

        [global::ProtoBuf.ProtoMemberAttribute(32)]
        public decimal AlreadyPaid
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets IsSelected
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(33)]
        public bool IsSelected
        {
            // IsSelected implements the IIsSelected member, and because it carries tag 33 the
            // selection flag is serialized and travels with the record too.
            get; set;
        }

        [global::ProtoBuf.ProtoMemberAttribute(34)]
        public DateTime? ReceiptDatePaid
        {
            get; set;
        }

        [global::ProtoBuf.ProtoMemberAttribute(35)]
        public long? ReceiptNumber
        {
            get; set;
        }

        [global::ProtoBuf.ProtoMemberAttribute(36)]
        public decimal LevyAmount
        {
            get; set;
        }

        /// <summary>
        /// ControlledAccountPayment has no initializer, so a newly constructed instance holds null
        /// here; callers must check for null or assign a list before adding items or iterating.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(37)]
        public List<ControlledAccountPayment> ControlledAccountPayment
        {
            get; set;
        }

        [global::ProtoBuf.ProtoMemberAttribute(38)]
        public long? RefPaymentType
        {
            get; set;
        }

        [global::ProtoBuf.ProtoMemberAttribute(39)]
        public string ClientAddress
        {
            get; set;
        }

        [global::ProtoBuf.ProtoMemberAttribute(40)]
        public decimal DiscountAmount
        {
            get; set;
        }

        [global::ProtoBuf.ProtoMemberAttribute(41)]
        public string CustomerCode
        {
            get; set;
        }

        [global::ProtoBuf.ProtoMemberAttribute(42)]
        public bool IsRegistered
        {
            get; set;
        }

        [global::ProtoBuf.ProtoMemberAttribute(43)]
        public decimal PaymentRefund
        {
            get; set;
        }

        /// <summary>
        /// RefBookingStatus is a non-nullable long, so an unset status reads as 0, unlike the
        /// nullable Ref properties.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(44)]
        public long RefBookingStatus
        {
            get; set;
        }

		/// <summary>
		/// CurrencyCode has the highest tag, 45; a new property should take the next unused number,
		/// 46, so that existing tags keep their meaning.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(45)]
        public string CurrencyCode
        {
            get; set;
        }

        #endregion
		
    }
    #endregion

}
