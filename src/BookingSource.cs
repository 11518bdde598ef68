/*
 * Booking source with no fields of its own; Merge only checks the type and copies the base fields.
 */
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingSource : BaseClass
    {
        #region funcs override
        public override void Merge(BaseClass actualObject)
        {
            BookingSource source = (BookingSource)actualObject;
            base.Merge(actualObject);
        }
        #endregion

    }
}
