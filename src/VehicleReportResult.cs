using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Print on demand object for Vehicle Report Result
    /// </summary>
    [ProtoContract]
    public class VehicleReportResult : BaseClass
    {
        /// <summary>
        /// Adjusted Date
        /// </summary>
        [ProtoMember(1)]
        public DateTime? AdjustedDate { get; set; }
        /// <summary>
        /// Booking Number
        /// </summary>
        [ProtoMember(2)]
        public string BookingNumber { get; set; }
        /// <summary>
        /// Chauffeur ID
        /// </summary>
        [ProtoMember(3)]
        public long? ChauffeurID { get; set; }
        /// <summary>
        /// Passenger First Name
        /// </summary>
        [ProtoMember(4)]
        public string PassengerFirstName { get; set; }
        /// <summary>
        /// Pickup Suburb
        /// </summary>
        [ProtoMember(5)]
        public string PickupSuburb { get; set; }
        /// <summary>
        /// Drop Suburb
        /// </summary>
        [ProtoMember(6)]
        public string DropSuburb { get; set; }
        /// <summary>
        /// Pick up time
        /// </summary>
        [ProtoMember(7)]
        public DateTime? PickUpTime { get; set; }
        /// <summary>
        /// Drop up time
        /// </summary>
        [ProtoMember(8)]
        public DateTime? DropTime { get; set; }
        /// <summary>
        /// KLMS
        /// </summary>
        [ProtoMember(9)]
        public int? KLMS { get; set; }
        /// <summary>
        /// Vehicle Type
        /// </summary>
        [ProtoMember(10)]
        public string VehicleType { get; set; }
        /// <summary>
        /// Waiting Time
        /// </summary>
        [ProtoMember(11)]
        public int? WaitingTime { get; set; }
        /// <summary>
        /// Sundries
        /// </summary>
        [ProtoMember(12)]
        public string Sundries { get; set; }
        /// <summary>
        /// Net Retention to Contractor
        /// </summary>
        [ProtoMember(13)]
        public double? NetRetentionToContractor { get; set; }
        /// <summary>
        /// Passenger Last Name
        /// </summary>
        [ProtoMember(14)]
        public string PassengerLastName { get; set; }
    }
}
