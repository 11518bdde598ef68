/*
 * Holds one invoice line that links an invoice to a transaction. It carries ex-GST, discount, GST,
 * inc-GST, sundry and levy amounts and a details string, serialized by protobuf-net.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class InvoiceItem:BaseClass, SLib.IIsSelected
    {
        #region Editable Members

        [ProtoMember(1)]
        public long? RefInvoice { get; set; }

        [ProtoMember(2)]
        public long? RefTransactionID { get; set; }

        /// <summary>
        /// Every amount is nullable, so null must be handled apart from zero. Nothing here computes
        /// TotalExGST, TotalGST or TotalIncGST from the other amounts.
        /// </summary>
        [ProtoMember(3)]
        public decimal? JobCostExGST { get; set; }

        [ProtoMember(4)]
        public decimal? DiscountOnJobCostExGST { get; set; }

        [ProtoMember(5)]
        public decimal? JobCostAfterDiscountExGST { get; set; }

        [ProtoMember(6)]
        public decimal? AdditionCostExGST { get; set; }

        [ProtoMember(7)]
        public decimal? TotalExGST { get; set; }

        [ProtoMember(8)]
        public decimal? TotalGST { get; set; }

        [ProtoMember(9)]
        public decimal? TotalIncGST { get; set; }

        [ProtoMember(10)]
        public decimal? TransactionsINC_GST { get; set; }

        [ProtoMember(11)]
        public decimal? SundriesINC_GST { get; set; }

        [ProtoMember(12)]
        public decimal? LevyAmount { get; set; }

        [ProtoMember(13)]
        public string Details { get; set; }

        #endregion

        #region Import



        #endregion
        /// <summary>
        /// Has no ProtoMember tag, so protobuf-net does not write the selection state.
        /// </summary>
        public bool IsSelected { get; set; }
    }

}
