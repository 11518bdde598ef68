using System;
using SLib;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Represents supplier payment.
    /// </summary>
    [ProtoContract]
    public class SupplierPayment : BaseClass
    {
        /// <summary>
        /// Represents reference supplier id.
        /// </summary>
        [ProtoMember(1)]
        public long RefSupplier { get; set; }

        /// <summary>
        /// Represents reference supplier bank account id.
        /// </summary>
        [ProtoMember(2)]
        public long RefSupplierBankAccount { get; set; }

        /// <summary>
        /// Represents transaction number.
        /// </summary>
        [ProtoMember(3)]
        public string TransactionNumber { get; set; }

        /// <summary>
        /// Represents transaction date.
        /// </summary>
        [ProtoMember(4)]
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// Represents type of payment, by default it is 3
        /// </summary>
        [ProtoMember(5)]
        public long RefPaymentType { get; set; } = 3;

        /// <summary>
        /// Represents invoice amount.
        /// </summary>
        [ProtoMember(6)]
        public decimal? InvoiceAmount { get; set; }

        /// <summary>
        /// Represents gst amount.
        /// </summary>
        [ProtoMember(7)]
        public decimal? GSTAmount { get; set; }

        /// <summary>
        /// Represents total amount.
        /// </summary>
        [ProtoMember(8)]
        public decimal? TotalAmount { get; set; }

        /// <summary>
        /// Represents comments if any.
        /// </summary>
        [ProtoMember(9)]
        public string Comments { get; set; }

        /// <summary>
        /// Represents total bookings
        /// </summary>
        [ProtoMember(10)]
        public int TotalBookings { get; set; }

        /// <summary>
        /// Indicates whether or not this transaction is cancelled.
        /// </summary>
        [ProtoMember(11)]
        public bool IsCancelled { get; set; }

        /// <summary>
        /// Represents the ledger for this transaction.
        /// </summary>
        [ProtoMember(12)]
        public string Ledger { get; set; }

        /// <summary>
        /// Represents supplier name of the associated supplier.
        /// </summary>
        public string SupplierName { get; set; }

        /// <summary>
        /// Represents the supplier code of the associated supplier.
        /// </summary>
        public string SupplierCode { get; set; }

        /// <summary>
        /// Represents the bank account details of the associated bank account.
        /// </summary>
        public string BankAccountDetails { get; set; }
    }
}
