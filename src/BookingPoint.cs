/*
 * One point of a booking, such as a facility or a street address with suburb, coordinates, flight
 * and timing details, serialized through tags 1 to 21. Merge copies every one of these 21 members
 * and then the base fields, so a new member has to be added to both the tags and Merge.
 */
using System;
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingPoint : BaseClass, IAddressData
    {
        #region Constructor
        #endregion

        #region Properties

        /// <summary>
        /// Each tag number identifies a field on the wire, so changing or reusing one breaks
        /// reading of data already serialized.
        /// </summary>
        [ProtoMember(1)]
        public long? RefBookingPointType { get; set; }

        [ProtoMember(2)]
        public long? RefBooking { get; set; }

        [ProtoMember(3)]
        public long? RefFacility { get; set; }

        [ProtoMember(4)]
        public long? RefSuburb { get; set; }

        [ProtoMember(5)]
        public string FlightNo { get; set; }

        [ProtoMember(6)]
        public string AddressLine { get; set; }

        [ProtoMember(7)]
        public string PhoneNo { get; set; }

        [ProtoMember(8)]
        public string SpecialInstructions { get; set; }

        [ProtoMember(9)]
        public DateTime? ETA { get; set; }

        [ProtoMember(10)]
        public string AddressDescription { get; set; }

        /// <summary>
        /// Coordinates are nullable, so a point without a position keeps both null.
        /// </summary>
        [ProtoMember(11)]
        public double? Longitude { get; set; }

        [ProtoMember(12)]
        public double? Latitude { get; set; }
        [ProtoMember(13)]
        public int? LegNo { get; set; }
        [ProtoMember(14)]
        public long? SuburbRefState { get; set; }
        [ProtoMember(15)]
        public string SuburbDescription { get; set; }
        [ProtoMember(16)]
        public string SuburbPostCode { get; set; }
        /// <summary>
        /// Both meeting point and delay are optional, and their absence stays null after a Merge.
        /// </summary>
        [ProtoMember(17)]
        public long? RefFacilityMeetingPoint { get; set; }
        [ProtoMember(18)]
        public int? DelayedPickUp { get; set; }
        [ProtoMember(19)]
        public long? RefAirline { get; set; }
        [ProtoMember(20)]
        public string AddressUnit { get; set; }
        [ProtoMember(21)]
        public long? RefTravelClass { get; set; }
        #endregion

        #region Func

        /// <summary>
        /// Copies the location, leg, airline and travel class fields from the given point.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            // Copies every contract member, including nulls, so the source fully overwrites this
            // point's own values.
            BookingPoint o = (BookingPoint)actualObject;
            RefBooking = o.RefBooking;
            RefBookingPointType = o.RefBookingPointType;
            RefFacility = o.RefFacility;
            RefSuburb = o.RefSuburb;
            AddressDescription = o.AddressDescription;
            AddressLine = o.AddressLine;
            ETA = o.ETA;
            FlightNo = o.FlightNo;
            Latitude = o.Latitude;
            Longitude = o.Longitude;
            PhoneNo = o.PhoneNo;
            SpecialInstructions = o.SpecialInstructions;
            SuburbDescription = o.SuburbDescription;
            SuburbPostCode = o.SuburbPostCode;
            SuburbRefState = o.SuburbRefState;
            RefFacilityMeetingPoint = o.RefFacilityMeetingPoint;
            DelayedPickUp = o.DelayedPickUp;
            LegNo = o.LegNo;
            RefAirline = o.RefAirline;
            AddressUnit = o.AddressUnit;
            RefTravelClass = o.RefTravelClass;

            // Base fields are merged last, after the point's own values.
            base.Merge(actualObject);
        }

        #endregion

    }
}
