/*
 * Protobuf-serialized record of a client payment: amount, payment details such as bank, BSB,
 * cheque and EFT date, the amount allocated, the tax split and the invoices involved. It has no
 * Merge override, so merging falls to BaseClass. Each ProtoMember tag names a field on the wire,
 * so tags must stay unique and unchanged for stored or sent data to read back.
 */
using ProtoBuf;
using SLib;
using System;
using System.Collections.Generic;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class CashReceipt : BaseClass, IIsSelected
    {
        [ProtoMember(1)]
        public string ClientReferenceNo { get; set; }
        [ProtoMember(2)]
        public long RefClient { get; set; }
        [ProtoMember(3)]
        public decimal Amount { get; set; }
        [ProtoMember(4)]
        public long? RefPaymentType { get; set; }
        /// <summary>
        /// Non-nullable, so unlike EFTDate it cannot be absent; a value never assigned is
        /// DateTime.MinValue.
        /// </summary>
        [ProtoMember(5)]
        public DateTime DatePaid { get; set; }
        [ProtoMember(6)]
        public string Comments { get; set; }
        [ProtoMember(7)]
        public decimal Allocated { get; set; }
        [ProtoMember(8)]
        public long CashReceiptNumber { get; set; }
        /// <summary>
        /// Null until assigned; nothing here creates the list.
        /// </summary>
        [ProtoMember(9)]
        public List<Invoice> InvoiceList { get; set; }
        [ProtoMember(10)]
        public string InvoiceNo { get; set; }
        [ProtoMember(11)]
        public string BankName { get; set; }
        [ProtoMember(12)]
        public string BSBNumber { get; set; }
        [ProtoMember(13)]
        public string ChequeNumber { get; set; }
        [ProtoMember(14)]
        public DateTime? EFTDate { get; set; }
        [ProtoMember(15)]
        public long RefTransactionType { get; set; }
        [ProtoMember(16)]
        public long? RefCreditCardResponse { get; set; }
        [ProtoMember(17)]
        public long? RefCashReceipt { get; set; }
        [ProtoMember(18)]
        public decimal? TaxApplicable { get; set; }
        [ProtoMember(19)]
        public decimal? TaxFree { get; set; }
        [ProtoMember(20)]
        public decimal? Tax { get; set; }
        [ProtoMember(21)]
        public long? RefStandardNarration { get; set; }
        [ProtoMember(22)]
        public bool IsInternalReconciliation { get; set; }
        [ProtoMember(23)]
        public DateTime? InternalReconciliationDate { get; set; }
        /// <summary>
        /// Has no ProtoMember tag, so selection is not serialized and comes back false after a
        /// round trip.
        /// </summary>
        public bool IsSelected { get; set; }     
    }     
}
