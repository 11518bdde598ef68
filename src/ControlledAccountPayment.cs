using System;
using System.Runtime.CompilerServices;

using SLib;

namespace JalneNia.CommonClasses
{
    #region ControlledAccountPayment
    /// <summary>
    /// This class has no Merge override. It is also serialised as a list element inside
    /// CCPaymentBooking, so its member numbers must stay stable.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute()]
    public class ControlledAccountPayment : BaseClass
    {
        #region Constructors
        /// <summary>
        /// Default ControlledAccountPayment Constructor
        /// </summary>
        public ControlledAccountPayment()
            : base()
        { }
        #endregion
        #region Properties & Fields
        /// <summary>
        /// Gets or sets ClientReferenceNo
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public string ClientReferenceNo
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets RefClient
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public long? RefClient
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets RefBooking
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public long RefBooking
        {
            // RefBooking and RefPaymentType are non-nullable, so a missing value reads as 0 rather
            // than null.
            get;set;
        }



        /// <summary>
        /// Gets or sets ClientName
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public string ClientName
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets Amount
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5)]
        public decimal Amount
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets RefPaymentType
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6)]
        public long RefPaymentType
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets DatePaid
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7)]
        public DateTime DatePaid
        {
            // DatePaid is non-nullable and defaults to DateTime.MinValue when unset. EFTDate below
            // is nullable and stays null.
            get;set;
        }



        /// <summary>
        /// Gets or sets Comments
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8)]
        public string Comments
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets PaymentNumber
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(9)]
        public long PaymentNumber
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets BankName
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(10)]
        public string BankName
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets BSBNumber
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(11)]
        public string BSBNumber
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets ChequeNumber
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(12)]
        public string ChequeNumber
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets EFTDate
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(13)]
        public DateTime? EFTDate
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets RefTransactionType
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(14)]
        public long? RefTransactionType
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets RefCreditCardResponse
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(15)]
        public long? RefCreditCardResponse
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets CreditCardTransactionStatus
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(16)]
        public string CreditCardTransactionStatus
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets CreditCardNumber
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(17)]
        public string CreditCardNumber
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets CRNNumber
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(18)]
        public string CRNNumber
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets BookedCRN
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(19)]
        public string BookedCRN
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets BatchId
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(20)]
        public long? BatchId
        {
            // BatchId also appears on CreditCardResponse and CCPaymentBooking as a nullable long.
            get;set;
        }


        /// <summary>
        /// Gets or sets NameOnCard
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(21)]
        public string NameOnCard
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets PaymentTypeDescription
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(22)]
        public string PaymentTypeDescription
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets RefCreditcard
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(23)]
        public long? RefCreditcard
        {
            get; set;
        }

        /// <summary>
        /// This is member number 24. New members must use numbers not already taken in this class,
        /// because reusing a number breaks serialised data.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(24)]
        public decimal LevyAmount
        {
            get; set;
        }

        #endregion

    }
    #endregion

}
