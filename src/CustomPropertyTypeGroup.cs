/*
 * Grouping type for custom property types with no members of its own; merging is left to
 * BaseClass.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class CustomPropertyTypeGroup : BaseClass
    {
        public override void Merge(BaseClass actualObject)
        {
            var o = (CustomPropertyTypeGroup)actualObject;
            base.Merge(actualObject);
        }
    }
}
