/*
 * Protobuf-serializable row describing a payment allocation against a client and invoice, with
 * debit, credit and allocated amounts plus display text such as client and narration names. It
 * does not derive from BaseClass, so it carries its own ID at tag 12 and has no Merge. IsSelected
 * comes from the IIsSelected interface and is serialized like the other fields.
 */
using ProtoBuf;
using SLib;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class AllocatedPayments : IIsSelected
    {
        [ProtoMember(1)]
        public Int64 RefClient { get; set; }
        [ProtoMember(2)]
        public Int64? RefStandardNarration { get; set; }
        [ProtoMember(3)]
        public Int64 AllocationNumber { get; set; }
        [ProtoMember(4)]
        public DateTime? AllocationDate { get; set; }
        [ProtoMember(5)]
        public String ClientReferenceNo { get; set; }
        /// <summary>
        /// Debit, Credit, AllocatedDebit and AllocatedCredit are nullable and stay null when unset,
        /// while Amount and Allocated default to 0.
        /// </summary>
        [ProtoMember(6)]
        public decimal? Debit { get; set; }
        [ProtoMember(7)]
        public decimal? Credit { get; set; }
        [ProtoMember(8)]
        public String Comments { get; set; }
        [ProtoMember(9)]
        public String StandardNarrationDescription { get; set; }
        [ProtoMember(10)]
        public decimal? AllocatedDebit { get; set; }
        [ProtoMember(11)]
        public decimal? AllocatedCredit { get; set; }
        [ProtoMember(12)]
        public Int64 ID { get; set; }
        [ProtoMember(13)]
        public decimal Amount { get; set; }
        [ProtoMember(14)]
        public Int64 RefPaymentType { get; set; }
        [ProtoMember(15)]
        public decimal Allocated { get; set; }
        [ProtoMember(16)]
        public string InvoiceNo { get; set; }
        [ProtoMember(17)]
        public Boolean IsGstFree { get; set; }
        [ProtoMember(18)]
        public Boolean IsSelected { get; set; }
        [ProtoMember(19)]
        public string AccountNumber { get; set; }
        [ProtoMember(20)]
        public string ClientName { get; set; }
        [ProtoMember(21)]
        public string StandardNarrationCode { get; set; }
        /// <summary>
        /// InvoiceDate is not nullable, so an instance that never sets it holds DateTime.MinValue.
        /// </summary>
        [ProtoMember(22)]
        public DateTime InvoiceDate { get; set; }
        [ProtoMember(23)]
        public Int64 RefInvoice { get; set; }
        [ProtoMember(24)]
        public Boolean IsCancelled { get; set; }
    }
}
