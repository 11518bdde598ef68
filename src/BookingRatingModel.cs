/*
 * Flat rating record for a booking, holding the star value, the comment, the chauffeur, vehicle
 * and location references, and a nested list of aspects, serialized through tags 1 to 16.
 */
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingRatingModel : BaseClass
    {
        /// <summary>
        /// The nested aspect list is serialized as tag 1 and may be null when nothing was assigned.
        /// </summary>
        [ProtoMember(1)]
        public TDList<BookingRatingAspect> bookingRatingAspectList { get; set; }

        [ProtoMember(2)]
        public long ID { get; set; }

        [ProtoMember(3)]
        public long RefBooking { get; set; }

        /// <summary>
        /// The only nullable reference here, so a rating can exist without an aspect.
        /// </summary>
        [ProtoMember(4)]
        public long? RefBookingAspect { get; set; }

        [ProtoMember(5)]
        public long RefVehicle { get; set; }

        [ProtoMember(6)]
        public long RefChauffeur { get; set; }

        [ProtoMember(7)]
        public string Chauffeur { get; set; }

        [ProtoMember(8)]
        public long RefUser { get; set; }

        [ProtoMember(9)]
        public string Suburb { get; set; }

        /// <summary>
        /// Stored as a plain int with no range check in this class.
        /// </summary>
        [ProtoMember(10)]
        public int RatingStar { get; set; }

        [ProtoMember(11)]
        public string RatingComment { get; set; }

        [ProtoMember(12)]
        public long BookingSavedRating { get; set; }

        [ProtoMember(13)]
        public long RefBrand { get; set; }

        [ProtoMember(14)]
        public long RefPort { get; set; }

        [ProtoMember(15)]
        public long RefRegion { get; set; }

        [ProtoMember(16)]
        public long RefRegionPort { get; set; }
    }
}
