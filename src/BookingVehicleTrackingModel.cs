/*
 * Tracking summary of a booking, holding port, client, status, booking number and message counter,
 * serialized through tags 1 to 5.
 */
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingVehicleTrackingModel : BaseClass
    {
        [ProtoMember(1)]
        public long RefPort { get; set; }

        [ProtoMember(2)]
        public long RefClient { get; set; }

        [ProtoMember(3)]
        public long RefBookingStatus { get; set; }

        [ProtoMember(4)]
        public string BookingNumber { get; set; }

        /// <summary>
        /// Stored as an int.
        /// </summary>
        [ProtoMember(5)]
        public int MessageSent { get; set; }
    }
}
