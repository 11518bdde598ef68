/*
 * Serialized summary of a contractor invoice for one pay run and port: totals and GST, gross and
 * net amounts, additions and deductions split by GST treatment, status, period dates and payment
 * state. It has no Merge override and no logic, so values are carried exactly as set. IsPaid and
 * PaidDate are separate members and nothing here keeps them consistent.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class ContractorInvoice : BaseClass, SLib.IIsSelected
	{
		[ProtoMember(1)]
		public string InvoiceNumber { get; set; }
		/// <summary>
		/// Money amounts are nullable decimals, so a missing figure stays null rather than zero.
		/// </summary>
		[ProtoMember(2)]
		public decimal? TotalAmount { get; set; }
		[ProtoMember(3)]
		public decimal? TotalGST { get; set; }
		[ProtoMember(4)]
		public string Period { get; set; }
		[ProtoMember(5)]
		public long RefContractor { get; set; }
		[ProtoMember(6)]
		public string ContractorName { get; set; }
        [ProtoMember(7)]
        public decimal? GrossIncGST { get; set; }
        [ProtoMember(8)]
        public decimal? GrossGST { get; set; }
        [ProtoMember(9)]
        public decimal? GSTInclusive { get; set; }
        [ProtoMember(10)]
        public decimal? GSTDeduct { get; set; }
        [ProtoMember(11)]
        public decimal? AdditionIncGST { get; set; }
        [ProtoMember(12)]
        public decimal? DeductIncGST { get; set; }
        [ProtoMember(13)]
        public decimal? AdditionGSTFree { get; set; }
        [ProtoMember(14)]
        public decimal? DeductGSTFree { get; set; }
        [ProtoMember(15)]
        public decimal? CashReceived { get; set; }
        [ProtoMember(16)]
        public decimal? SundryItems { get; set; }
        [ProtoMember(17)]
        public decimal? NetIncGST { get; set; }
		[ProtoMember(18)]
		public long PayRunNumber { get; set; }
		[ProtoMember(19)]
		public long RefInvoiceStatus { get; set; }
		[ProtoMember(20)]
		public DateTime InvoiceDate { get; set; }
		[ProtoMember(21)]
		public decimal? Balance { get; set; }
        /// <summary>
        /// DateFrom, DateTo and InvoiceDate are non-nullable, unlike PaidDate, so they always hold
        /// a value, DateTime.MinValue when never set.
        /// </summary>
        [ProtoMember(22)]
        public DateTime DateFrom { get; set; }
        [ProtoMember(23)]
        public DateTime DateTo { get; set; }
        [ProtoMember(24)]
        public long PortID { get; set; }
        [ProtoMember(25)]
        public string PortDescription { get; set; }
        [ProtoMember(26)]
        public string AdminCode { get; set; }
        [ProtoMember(27)]
        public DateTime? PaidDate { get; set; }
        [ProtoMember(28)]
        public bool IsPaid { get; set; }
        /// <summary>
        /// Untagged, so selection is local only and is lost when the object is serialized.
        /// </summary>
        public bool IsSelected { get; set; }
    }
}
