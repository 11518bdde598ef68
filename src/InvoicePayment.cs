/*
 * Records a payment that links an invoice to a cash receipt, with a date, comments and an amount,
 * plus a receipt number and description strings.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class InvoicePayment:BaseClass
    {
        #region Editable Members

        [ProtoMember(1)]
        public long RefInvoice { get; set; }

        [ProtoMember(2)]
        public long RefCashReceipt { get; set; }

        [ProtoMember(3)]
        public DateTime? TransactionDate { get; set; }

        [ProtoMember(4)]
        public string Comments { get; set; }

        [ProtoMember(5)]
        public decimal? Amount { get; set; }

        #endregion

        #region Computed Members

        /// <summary>
        /// Though grouped as computed, these members carry tags 7 to 9 and are serialized like the
        /// rest; tag 6 is not used.
        /// </summary>
        [ProtoMember(7)]
        public long? CashReceiptNumber { get; set; }

        [ProtoMember(8)]
        public string PaymentTypeDescription { get; set; }

        [ProtoMember(9)]
        public string TransactionTypeDescription { get; set; }

        #endregion
    }
    
}
