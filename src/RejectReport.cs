/*
 * One row of a reject report: a booking reference and number, a reject reason reference and text,
 * and a client reference and description. All are nullable references or strings.
 */
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class RejectReport : BaseClass
    {
        [ProtoMember(1)]
        public long? RefBooking { get; set; }
        [ProtoMember(2)]
        public string BookingNumber { get; set; }
        [ProtoMember(3)]
        public long? RefRejectReason { get; set; }
        [ProtoMember(4)]
        public string RejectReason { get; set; }
        [ProtoMember(5)]
        public long? RefClient { get; set; }
        [ProtoMember(6)]
        public string ClientDescription { get; set; }
    }
}
