/*
 * BaseClass protobuf contract holding a nullable time-zone reference id (tag 1) and a nested
 * TimeZone record (tag 2).
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class State : BaseClass
    {
        [ProtoMember(1)]
        public long? RefTimeZone { get; set; }
        [ProtoMember(2)]
        public TimeZone TimeZone { get; set; }
    }
}
