/*
 * Bundles an invoice number, client and brand references, the inc-GST total, the payment received,
 * client details and a TDList of CreditCard entries into one protobuf-net contract.
 */
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class InvoicePaymentWeb : BaseClass
    {        
        /// <summary>
        /// Serialized as tag 1; it stays null if never assigned.
        /// </summary>
        [ProtoMember(1)]
        public TDList<CreditCard> creditCardList { get; set; }

        [ProtoMember(2)]
        public string InvoiceNo { get; set; }

        [ProtoMember(3)]
        public long RefClient { get; set; }

        [ProtoMember(4)]
        public decimal? TotalIncGST { get; set; }

        [ProtoMember(5)]
        public decimal? PaymentReceived { get; set; }

        [ProtoMember(6)]
        public long RefBrand { get; set; }

        [ProtoMember(7)]
        public string ClientDescription { get; set; }

        [ProtoMember(8)]
        public string ClientABN { get; set; }

    }
}
