/*
 * Lookup type with no members of its own; Merge casts the source, then lets BaseClass copy
 * everything.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingEventType : BaseClass
    {
        public override void Merge(BaseClass actualObject)
        {
            // The cast throws InvalidCastException for a source of any other type before base
            // members are copied.
            var o = (BookingEventType)actualObject;
            base.Merge(actualObject);
        }
    }
}
