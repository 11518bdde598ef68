/*
 * Booking count for one port and optional date. Merge copies port, date and count, then the
 * BaseClass members, so a null source date clears the target's date.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class HeavyBookingDetails : BaseClass
    {
        [ProtoMember(1)]
        public long RefPort { get; set; }

        [ProtoMember(2)]
        public DateTime? BookingDetailsDate { get; set; }
        [ProtoMember(3)]
        public int NumberOfBookings { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            var o = (HeavyBookingDetails)actualObject;
            RefPort = o.RefPort;
            BookingDetailsDate = o.BookingDetailsDate;
            NumberOfBookings = o.NumberOfBookings;
            base.Merge(actualObject);
        }
    }
}
