/*
 * Holds protobuf-serialisable criteria for a custom invoice booking search: optional port, client,
 * optional date range, offload flag, two client reference strings, booker name and optional user
 * id, as fields 1 to 9.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class CustomInvoiceBookingFilterUserObject
    {
        [ProtoMember(1)]
        public long? RefPort { get; set; }

        /// <summary>
        /// Owner has no ProtoMember attribute, so protobuf-net skips it and it is null after
        /// deserialisation unless set again.
        /// </summary>
        public UserObject Owner { get; set; }

        [ProtoMember(2)]
        public long RefClient { get; set; }

        [ProtoMember(3)]
        public DateTime? DateFrom { get; set; }
        [ProtoMember(4)]
        public DateTime? DateTo { get; set; }
        [ProtoMember(5)]
        public bool IsOffLoad { get; set; }

        [ProtoMember(6)]
        public string ClientReferenceNo { get; set; }

        [ProtoMember(7)]
        public string ClientReferenceNo1 { get; set; }

        [ProtoMember(8)]
        public string BookedBy { get; set; }

        [ProtoMember(9)]
        public long? RefUser { get; set; }
    }
}
