/*
 * Carries a required port id and an integer selection type as protobuf fields 1 and 2; Owner is
 * not serialised.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class FleetRegisterOverviewFilterUserObject
    {
        [ProtoMember(1)]
        public long PortId { get; set; }
        public UserObject Owner { get; set; }
        [ProtoMember(2)]
        public int SelectionType { get; set; }
    }
}
