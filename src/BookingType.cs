/*
 * Lookup type with no members of its own; merging is done entirely by BaseClass after a
 * type-checking cast.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingType : BaseClass
    {
        public override void Merge(BaseClass actualObject)
        {
            var o = (BookingType)actualObject;
            base.Merge(actualObject);
        }
    }
}
