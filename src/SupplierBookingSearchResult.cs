using ProtoBuf;
using SLib;
using System;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Print on demand object for Supplier Booking Search Result
    /// </summary>
    [ProtoContract]
    public class SupplierBookingSearchResult : BaseClass
    {
        /// <summary>
        /// Represents booking number
        /// </summary>
        [ProtoMember(1)]
        public string BookingNumber { get; set; }

        /// <summary>
        /// Represents date of service.
        /// </summary>
        [ProtoMember(2)]
        public DateTime DateOfService { get; set; }

        /// <summary>
        /// Date of service as string format in dd-mm-yyyy
        /// </summary>
        public string DateOfServiceString => DateOfService.ToString("dd-MM-yyyy");

        /// <summary>
        /// Represents pick up time.
        /// </summary>
        [ProtoMember(3)]
        public DateTime PickupTime { get; set; }

        /// <summary>
        /// Represents drop time.
        /// </summary>
        [ProtoMember(4)]
        public DateTime DropTime { get; set; }

        /// <summary>
        /// Represents vehicle type
        /// </summary>
        [ProtoMember(5)]
        public string VehicleType { get; set; }

        /// <summary>
        /// Represents confirmation number
        /// </summary>
        [ProtoMember(6)]
        public string ConfirmationNumber { get; set; }

        /// <summary>
        /// Represents applicable rate
        /// </summary>
        [ProtoMember(7)]
        public double ApplicableRate { get; set; }

        /// <summary>
        /// Represents passenger's name list.
        /// </summary>
        [ProtoMember(8)]
        public string PassengersNamesList { get; set; }

        /// <summary>
        /// Serialised separately from PassengersNamesList under field 9; both are plain strings
        /// with nothing to keep them in step.
        /// </summary>
        [ProtoMember(9)]
        public string PassengersNames { get; set; }

        /// <summary>
        /// Represents pick up point
        /// </summary>
        [ProtoMember(10)]
        public string PickupPoint { get; set; }
        /// <summary>
        /// Represents destination
        /// </summary>
        [ProtoMember(11)]
        public string Destination { get; set; }
        /// <summary>
        /// Represents toll or parking.
        /// </summary>
        [ProtoMember(12)]
        public double TollsOrParking { get; set; }

        /// <summary>
        /// Represents total offload cost.
        /// </summary>
        [ProtoMember(13)]
        public double TotalOffloadCost { get; set; }

        /// <summary>
        /// Represents status
        /// </summary>
        [ProtoMember(14)]
        public string Status { get; set; }

        /// <summary>
        /// Represents status id
        /// </summary>
        [ProtoMember(15)]
        public long StatusID { get; set; }

        /// <summary>
        /// Represents account port.
        /// </summary>
        [ProtoMember(16)]
        public string AccountPort { get; set; }

        /// <summary>
        /// Represents whether or not the booking is modified.
        /// </summary>
        [ProtoMember(17)]
        public int IsModified { get; set; }

        /// <summary>
        /// Represents reference client
        /// </summary>
        [ProtoMember(18)]
        public int RefClient { get; set; }

        /// <summary>
        /// Pick up time as string format in HH:mm
        /// </summary>
        public string PickupTimeString => PickupTime.ToString("HH:mm");

        /// <summary>
        /// Drop time as string format in HH:mm
        /// </summary>
        public string DropTimeString => DropTime.ToString("HH:mm");
    }
}
