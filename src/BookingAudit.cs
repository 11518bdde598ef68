/*
 * Protobuf-serializable audit entry linking a booking id to a status id and name and to a user id
 * and name.
 */
using ProtoBuf;
using System;


namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingAudit : BaseClass
    {
        [ProtoMember(1)]
        public Int64? BookingID { get; set; }

        [ProtoMember(2)]
        public Int64? BookingStausID { get; set; }

        [ProtoMember(3)]
        public string BookingStaus { get; set; }

        [ProtoMember(4)]
        public Int64? UserID { get; set; }

        [ProtoMember(5)]
        public string UserName { get; set; }
    }
}
