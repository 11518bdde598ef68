/*
 * One row of an event search result, carrying the fields the filter searches on plus booking
 * status and event date-time. EventDateTime is non-nullable, so every row holds a value.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class EventSearchResult : BaseClass
    {
        [ProtoMember(1)]
        public long? RefBookingStatus { get; set; }
        [ProtoMember(2)]
        public string EventNumber { get; set; }
        [ProtoMember(3)]
        public string EventName { get; set; }
        [ProtoMember(4)]
        public string ClientAccountNo { get; set; }
        [ProtoMember(5)]
        public string ClientDescription { get; set; }
        [ProtoMember(6)]
        public string ClientReferenceNo { get; set; }
        [ProtoMember(7)]
        public string CancellationNumber { get; set; }
        [ProtoMember(8)]
        public DateTime EventDateTime { get; set; }
    }
}
