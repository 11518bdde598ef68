/*
 * Event search criteria sent over protobuf; it does not derive from BaseClass and has no Id or
 * merge logic. Text criteria are plain strings, and both date bounds are nullable so either can be
 * left unset.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class EventSearchFilter
    {
        [ProtoMember(1)]
        public BookingSearchTypeEnum BookingSearchType { get; set; }
        /// <summary>
        /// A single string, not a collection; its layout is whatever the builder and reader of the
        /// filter agree on.
        /// </summary>
        [ProtoMember(2)]
        public string PortIdList { get; set; }
        [ProtoMember(3)]
        public string EventNumber { get; set; }
        [ProtoMember(4)]
        public string EventName { get; set; }
        [ProtoMember(5)]
        public string ClientReferenceNo { get; set; }
        [ProtoMember(6)]
        public string Cancellation { get; set; }
        [ProtoMember(7)]
        public DateTime? EventDateFrom { get; set; }
        [ProtoMember(8)]
        public DateTime? EventDateTo { get; set; }
        [ProtoMember(9)]
        public string ClientAccountNo { get; set; }
        [ProtoMember(10)]
        public string ClientDescription { get; set; }
        [ProtoMember(11)]
        public string ContactName { get; set; }
    }
}
