/*
 * Holds one booking event's data as a protobuf-net contract. Each property carries a fixed
 * ProtoMember tag from 1 to 20, and the serialized form is keyed by those numbers rather than by
 * property names or order. The class adds no logic of its own beyond what it inherits from
 * BaseClass.
 */
using System;

namespace JalneNia.CommonClasses
{
    using ProtoBuf;
    [ProtoContract()]
    public class BookingEvent : BaseClass
    {
        /// <summary>
        /// Tags must stay unique in this class, and changing one stops already serialized data from
        /// mapping to this property.
        /// </summary>
        [ProtoMember(1)]
        public long? RefPort { get; set; }
        [ProtoMember(2)]
        public long? RefBookingEventType { get; set; }     
        [ProtoMember(3)]
        public long? RefClient { get; set; }
        [ProtoMember(4)]
        public long? RefSuburb { get; set; }
        [ProtoMember(5)]
        public long? RefUser { get; set; }
        [ProtoMember(6)]
        public string EventNumber { get; set; }
        [ProtoMember(7)]
        public DateTime? EventDateTime { get; set; }
        [ProtoMember(8)]
        public string AddressLine { get; set; }
        [ProtoMember(9)]
        public string AddressDescription { get; set; }
        [ProtoMember(10)]
        public string SpecialInstructions { get; set; }
        [ProtoMember(11)]
        public string ClientReferenceNo { get; set; }        
        [ProtoMember(12)]
        public string ContactRequester { get; set; }
        [ProtoMember(13)]
        public string ContactRequesterPhone { get; set; }
        [ProtoMember(14)]
        public string ContactRequesterEmail { get; set; }
        [ProtoMember(15)]
        public string CancelReason { get; set; }
        [ProtoMember(16)]
        public string CancelUser { get; set; }
        [ProtoMember(17)]
        public string CancelNumber { get; set; }
        [ProtoMember(18)]
        public long? RefBookingStatus { get; set; }
        [ProtoMember(19)]
        public string EventName { get; set; }
        /// <summary>
        /// Nullable, so a missing price stays distinct from a quoted price of zero.
        /// </summary>
        [ProtoMember(20)]
        public decimal? TotalQuotedPrice { get;set; }
    }
}
