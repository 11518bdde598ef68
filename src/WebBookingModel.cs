/*
 * Carries a web booking's data as protobuf fields 1 to 23: identifiers, pick-up and drop details,
 * passenger name and email, quoted, refunded and received amounts, and credit card references.
 * Most reference ids are int, while Id, RefPassenger and the card references are long.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class WebBookingModel
    {
        [ProtoMember(1)]
        public long Id { get; set; }
        [ProtoMember(2)]
        public string BookingNumber { get; set; }
        [ProtoMember(3)]
        public DateTime BookingDate { get; set; }
        [ProtoMember(4)]
        public int NoOfPax { get; set; }
        [ProtoMember(5)]
        public int RefVehicleTypeRequest { get; set; }
        [ProtoMember(6)]
        public int RefUser { get; set; }
        [ProtoMember(7)]
        public int RefClient { get; set; }
        [ProtoMember(8)]
        public int RefBrand { get; set; }
        [ProtoMember(9)]
        public int RefPort { get; set; }
        [ProtoMember(10)]
        public int RefBookingType { get; set; }
        [ProtoMember(11)]
        public int RefBookingStatus { get; set; }
        [ProtoMember(12)]
        public string PickUpAddress { get; set; }
        [ProtoMember(13)]
        public string DropAddress { get; set; }
        [ProtoMember(14)]
        public DateTime PickUpTime { get; set; }
        [ProtoMember(15)]
        public string PaxName { get; set; }
        /// <summary>
        /// The three amounts are nullable, so a missing amount stays null rather than becoming
        /// zero; protobuf-net writes no field for a null value.
        /// </summary>
        [ProtoMember(16)]
        public decimal? QuoteToClient { get; set; }
        [ProtoMember(17)]
        public decimal? PaymentRefund { get; set; }
        [ProtoMember(18)]
        public decimal? PaymentReceived { get; set; }
        [ProtoMember(19)]
        public string PaxEmail { get; set; }
        [ProtoMember(20)]
        public long RefPassenger { get; set; }

        /// <summary>
        /// All three credit card references are nullable and can be left unset.
        /// </summary>
        [ProtoMember(21)]
        public long? RefCreditCard { get; set; }

        [ProtoMember(22)]
        public long? RefCreditCardResponse { get; set; }

        [ProtoMember(23)]
        public long? RefCreditCardTransactionStatus { get; set; }

        /// <summary>
        /// This property has no ProtoMember attribute, so protobuf-net does not serialise it and it
        /// is null after deserialisation unless set again.
        /// </summary>
        public CreditCardResponse CurrentCreditCardTransaction { get; set; }
    }
}
