/*
 * Rating aspect with no fields of its own; Merge only checks the type and copies the base fields.
 */
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingRatingAspect : BaseClass
    {
        public override void Merge(BaseClass actualObject)
        {
            BookingRatingAspect newObj = (BookingRatingAspect)actualObject;
            base.Merge(actualObject);
        }
    }
}
