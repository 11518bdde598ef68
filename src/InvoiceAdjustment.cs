/*
 * Debit or credit adjustment to a client account with a standard narration, a GST-free flag, the
 * invoices involved and the debit and credit allocated so far. There is no Merge override, so
 * merging is left to BaseClass.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class InvoiceAdjustment : BaseClass
    {
        [ProtoMember(1)]
        public long RefClient { get; set; }
        [ProtoMember(2)]
        public long? RefStandardNarration { get; set; }
        [ProtoMember(3)]
        public long AdjustmentNumber { get; set; }
        [ProtoMember(4)]
        public DateTime? AdjustmentDate { get; set; }
        [ProtoMember(5)]
        public string ClientReferenceNo { get; set; }
        /// <summary>
        /// Debit and Credit are separate nullable amounts; nothing here stops both being set.
        /// </summary>
        [ProtoMember(6)]
        public decimal? Debit { get; set; }
        [ProtoMember(7)]
        public decimal? Credit { get; set; }
        [ProtoMember(8)]
        public string Comments { get; set; }
        [ProtoMember(9)]
        public bool IsGstFree { get; set; }
		/// <summary>
		/// Null until assigned; nothing here creates the list.
		/// </summary>
		[ProtoMember(10)]
		public List<Invoice> InvoiceList { get; set; }
        [ProtoMember(11)]
        public string StandardNarrationDescription { get; set; }
		[ProtoMember(12)]
		public decimal? AllocatedDebit { get; set; }
		[ProtoMember(13)]
		public decimal? AllocatedCredit { get; set; }
	}
}
