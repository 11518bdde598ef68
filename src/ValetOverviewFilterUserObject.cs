/*
 * Filter criteria serialised with protobuf-net: an optional port id, a date range, on/off flags,
 * client, contractor and supplier text, and delimited strings of port, travel port and region ids.
 */
using System;

namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract()]
    public class ValetOverviewFilterUserObject
    {
        /// <summary>
        /// Has no ProtoMember tag, so protobuf-net leaves it out and it is null on an object
        /// rebuilt from serialised data.
        /// </summary>
        public UserObject Owner { get; set; }
        /// <summary>
        /// Tags 1 to 12 identify each field on the wire; renumbering one breaks reading of data
        /// written earlier.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public long? PortID { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public DateTime? DateFrom { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public DateTime? DateTo { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public bool IsOffLoad { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public string ClientAccountNumber { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public string ContractorDescription { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public string SupplieDescription { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public bool IsCharged { get; set; }

        [ProtoBuf.ProtoMember(9)]
        public String DelimitedPortID { get; set; }

        [ProtoBuf.ProtoMember(10)]
        public bool CancelNumber { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public String DelimitedTravelPortID { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public String RegionIds { get; set; }
    }
}
