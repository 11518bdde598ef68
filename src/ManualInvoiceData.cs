/*
 * Data for a manually produced invoice: client name and address, amount, invoice and generation
 * dates, print count and the linked booking, journal and receipt identifiers, plus selection state
 * for lists. Merge copies every tagged member and then BaseClass's.
 */
using System;
using ProtoBuf;
namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ManualInvoiceData : BaseClass, SLib.IIsSelected
    {
        [ProtoMember(1)]
        public string ClientName { get; set; }
        [ProtoMember(2)]
        public string ClientAddress { get; set; }
        [ProtoMember(3)]
        public decimal? InvoiceAmount { get; set; }
        [ProtoMember(4)]
        public DateTime? InvoiceDate { get; set; }
        [ProtoMember(5)]
        public string BookingID { get; set; }
        [ProtoMember(6)]
        public int? NoOfPrint { get; set; }
        [ProtoMember(7)]
        public string AccountNo { get; set; }
        [ProtoMember(8)]
        public DateTime? DateGenerated { get; set; }
        [ProtoMember(9)]
        public long RefManualInvoiceType { get; set; }
        [ProtoMember(10)]
        public string JournalAdjustmentId { get; set; }
        [ProtoMember(11)]
        public string ReceiptID { get; set; }

        /// <summary>
        /// Leaves every member at its default, so the nullable members start null and
        /// RefManualInvoiceType at 0.
        /// </summary>
        public ManualInvoiceData()
        {

        }

        /// <summary>
        /// Copies every member, then the base members.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            ManualInvoiceData o = (ManualInvoiceData)actualObject;
            this.ClientName = o.ClientName;
            this.ClientAddress = o.ClientAddress;
            this.InvoiceAmount = o.InvoiceAmount;
            this.InvoiceDate = o.InvoiceDate;
            this.BookingID = o.BookingID;
            // Replaced, not added to, so the source's print count overwrites the target's.
            this.NoOfPrint = o.NoOfPrint;
            this.AccountNo = o.AccountNo;
            this.DateGenerated = o.DateGenerated;
            this.RefManualInvoiceType = o.RefManualInvoiceType;
            this.JournalAdjustmentId = o.JournalAdjustmentId;
            this.ReceiptID = o.ReceiptID;
            // IsSelected is not copied, so a merge keeps the target's current selection.
            base.Merge(o);
        }

        /// <summary>
        /// Untagged, so selection is not serialized.
        /// </summary>
        public bool IsSelected { get; set; }
    }
}
