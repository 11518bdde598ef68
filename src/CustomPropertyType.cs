/*
 * Property type with an optional group reference.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class CustomPropertyType : BaseClass
    {
        [ProtoMember(1)]
        public long? RefCustomPropertyTypeGroup { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            var o = (CustomPropertyType)actualObject;
            // Only base members are copied, so RefCustomPropertyTypeGroup keeps its current value
            // after a merge.
            base.Merge(actualObject);
        }
    }
}
