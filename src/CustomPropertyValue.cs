/*
 * Text value of a custom property for one object, joined by the nullable RefCustomProperty and
 * RefObject ids; there is no Merge override.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class CustomPropertyValue : BaseClass
    {
        [ProtoMember(1)]
        public long? RefCustomProperty { get; set; }
        [ProtoMember(2)]
        public long? RefObject { get; set; }
        [ProtoMember(3)]
        public string TextValue { get; set; }
    }
}
