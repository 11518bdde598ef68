/*
 * A region entity whose only field of its own is its port reference.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Region : BaseClass
    {
        [ProtoMember(1)]
        public long RefPort { get; set; }
    }
}
