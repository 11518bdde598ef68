/*
 * Links a note to a booking event and user name, serialized as protobuf tags 1 and 2.
 */
namespace JalneNia.CommonClasses
{
    using ProtoBuf;
    [ProtoContract()]
    public class BookingEventNotes : BaseClass
    {
        [ProtoMember(1)]
        public long? RefBookingEvent { get; set; }

        [ProtoMember(2)]
        public string UserName { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            // Any other BaseClass type throws InvalidCastException, and nulls are copied too.
            var o = (BookingEventNotes)actualObject;
            this.RefBookingEvent = o.RefBookingEvent;
            this.UserName = o.UserName;
            base.Merge(actualObject);
        }
    }
}
