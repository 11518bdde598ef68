/*
 * One trip row for a report: flight, passenger, travel class and ticket, pickup and drop addresses
 * and times, distance, vehicle and trip type, and a breakdown of charges. Most charge parts are
 * nullable decimals named as excluding GST. TotalGST and TotalPrice are stored separately, and
 * nothing in the class computes one value from the others.
 */
using ProtoBuf;
using SLib;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class repCyvarelReport : BaseClass
    {
        [ProtoMember(1)]
        public string FlightNumber { get; set; }
        [ProtoMember(2)]
        public DateTime PickupDate { get; set; }
        [ProtoMember(3)]
        public string PaxName { get; set; }
        [ProtoMember(4)]
        public string TravelClass { get; set; }
        [ProtoMember(5)]
        public string TicketNumber { get; set; }
        [ProtoMember(6)]
        public string TravelType { get; set; }
        [ProtoMember(7)]
        public string PickupAddress { get; set; }
        [ProtoMember(8)]
        public string PickupSuburb { get; set; }
        [ProtoMember(9)]
        public string DropAddress { get; set; }
        [ProtoMember(10)]
        public string DropSuburb { get; set; }
        /// <summary>
        /// Stored as a whole number, so a fractional distance cannot be held here.
        /// </summary>
        [ProtoMember(11)]
        public int JourneyDistance { get; set; }
        [ProtoMember(12)]
        public string PaxFeedback { get; set; }
        [ProtoMember(13)]
        public string VehicleType { get; set; }
        [ProtoMember(14)]
        public string TripType { get; set; }
        [ProtoMember(15)]
        public decimal? BasePriceExclGST { get; set; }
        [ProtoMember(16)]
        public decimal? ParkingChargeExclGST { get; set; }
        [ProtoMember(17)]
        public decimal? TollsExclGST { get; set; }
        [ProtoMember(18)]
        public decimal? WaitingChargeExclGST { get; set; }
        [ProtoMember(19)]
        public decimal? ExcessCharge { get; set; }
        [ProtoMember(20)]
        public decimal? TotalGST { get; set; }
        [ProtoMember(21)]
        public string BookingNumber { get; set; }
        [ProtoMember(22)]
        public string CityOfOrigin { get; set; }
        /// <summary>
        /// TotalPax is a string rather than a number, so it is kept and read exactly as text.
        /// </summary>
        [ProtoMember(23)]
        public string TotalPax { get; set; }
        /// <summary>
        /// PickupTime and DropTime are full DateTime values held separately from PickupDate, and
        /// nothing keeps their date parts in line with it.
        /// </summary>
        [ProtoMember(24)]
        public DateTime PickupTime { get; set; }
        [ProtoMember(25)]
        public DateTime DropTime { get; set; }
        [ProtoMember(26)]
        public decimal? BabySeatsExclGST { get; set; }
        [ProtoMember(27)]
        public decimal? ExtraStopsExclGST { get; set; }
        [ProtoMember(28)]
        public decimal? StateLevyExclGST { get; set; }
        [ProtoMember(29)]
        public decimal? BasePlusSundriesExclGST { get; set; }
        [ProtoMember(30)]
        public decimal? TotalPrice { get; set; }
        [ProtoMember(31)]
        public decimal? OtherSundriesExclGST { get; set; }
    }
}
