namespace JalneNia.CommonClasses
{
    using ProtoBuf;
    [ProtoContract()]
    public class BookingExtn : BaseClass
    {
        [ProtoMember(1)]
        public long? RefBooking { get; set; }
        [ProtoMember(2)]
        public bool BookerEmailNotification { get; set; }

        /// <summary>
        /// Throws InvalidCastException for any other type. Both fields are overwritten, including
        /// false values, and then the base fields.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var o = (BookingExtn)actualObject;
            this.RefBooking = o.RefBooking;
            this.BookerEmailNotification =  o.BookerEmailNotification;
            base.Merge(actualObject);
        }
    }
}
