/*
 * BaseClass protobuf contract adding an address line (tag 1) and a nullable suburb reference (tag
 * 2).
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Facility : BaseClass
    {
        [ProtoMember(1)]
        public string AddressLine { get; set; }
        [ProtoMember(2)]
        public long? RefSuburb { get; set; }
    }
}
