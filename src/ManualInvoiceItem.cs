/*
 * Holds the booking, client, pricing and transaction values for one manual invoice row under
 * protobuf-net tags 1 to 25. IsSelected sits outside the serialized contract.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ManualInvoiceItem : BaseClass, SLib.IIsSelected
    {
        #region Editable Members

        [ProtoMember(1)]
        public string BookingNumber { get; set; }

        /// <summary>
        /// Reference fields are nullable longs, so null means no reference is set. The decimal and
        /// bool members below default to 0 and false instead.
        /// </summary>
        [ProtoMember(2)]
        public long? RefBookingStatus { get; set; }

        [ProtoMember(3)]
        public long? RefBookingType { get; set; }

        [ProtoMember(4)]
        public long? RefVehicle { get; set; }

        [ProtoMember(5)]
        public long? RefPort { get; set; }
      
        [ProtoMember(6)]
        public DateTime? PickupTime { get; set; }

        [ProtoMember(7)]
        public string StartSuburb { get; set; }

        [ProtoMember(8)]
        public string EndSuburb { get; set; }

        [ProtoMember(9)]
        public string ClientDescription { get; set; }

        [ProtoMember(10)]
        public string ClientAccountNo { get; set; }

        [ProtoMember(11)]
        public DateTime? BookingDate { get; set; }

        [ProtoMember(12)]
        public long? RefClient { get; set; }

        [ProtoMember(13)]
        public decimal QuoteToClient { get; set; }

        [ProtoMember(14)]
        public decimal SundryTotal { get; set; }

        [ProtoMember(15)]
        public bool IsQuote { get; set; }

        [ProtoMember(16)]
        public decimal PriceComputed { get; set; }

        [ProtoMember(17)]
        public string ClientReferenceNo { get; set; }

        [ProtoMember(18)]
        public string ClientPortDescription { get; set; }

        [ProtoMember(19)]
        public string JournalDescription { get; set; }

        /// <summary>
        /// IsDebit, TransactionType, TransactionAmount and AccountType are independent values, and
        /// nothing here ties the sign of TransactionAmount to IsDebit.
        /// </summary>
        [ProtoMember(20)]
        public bool IsDebit { get; set; }

        [ProtoMember(21)]
        public string TransactionType { get; set; }

        [ProtoMember(22)]
        public decimal TransactionAmount { get; set; }

        [ProtoMember(23)]
        public string AccountType { get; set; }

        [ProtoMember(24)]
        public decimal LevyAmount { get; set; }

        [ProtoMember(25)]
        public string PassengersName { get; set; }

        #endregion

        #region Import



        #endregion
        /// <summary>
        /// Lacks a ProtoMember tag, so protobuf-net does not serialize it, and selection lives only
        /// in memory.
        /// </summary>
        public bool IsSelected { get; set; }
    }
}
