/*
 * Carries one extracted journey record as a protobuf-net contract. It covers pickup and set-down
 * times and places, extra and total cost, vehicle, distance, a time-and-run flag, booking numbers
 * and an IsSelected flag, which is serialized with the rest.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class DVADataExtract : BaseClass, SLib.IIsSelected
    {
        #region Editable Members

        /// <summary>
        /// Readers match values by tag number, not by property name, so renumbering or reusing a
        /// tag breaks data that has already been written.
        /// </summary>
        [ProtoMember(1)]
        public DateTime PickUpDate { get; set; }

        [ProtoMember(2)]
        public string PassengerSurname { get; set; }

        [ProtoMember(3)]
        public string DVAFileNo { get; set; }

        [ProtoMember(4)]
        public string DVABookingNo { get; set; }

        [ProtoMember(5)]
        public DateTime AppointmentTime { get; set; }

        [ProtoMember(6)]
        public string PickUpSuburb { get; set; }

        [ProtoMember(7)]
        public string PickUpPostCode { get; set; }

        [ProtoMember(8)]
        public DateTime SetDownTime { get; set; }

        [ProtoMember(9)]
        public string SetDownSuburb { get; set; }

        [ProtoMember(10)]
        public string SetDownPostCode { get; set; }

        [ProtoMember(11)]
        public decimal ExtraCost { get; set; }

        [ProtoMember(12)]
        public string VehicleNumber { get; set; }

        [ProtoMember(13)]
        public int DistanceTravelled { get; set; }


        [ProtoMember(14)]
        public decimal TotalJourneyCost { get; set; }

        [ProtoMember(15)]
        public bool TimeAndRunFlagSet { get; set; }

        /// <summary>
        /// Tagged 16, so the selection state travels with the record when it is serialized.
        /// </summary>
        [ProtoMember(16)]
        public bool IsSelected { get; set; }

        [ProtoMember(17)]
        public DateTime PickUpTime { get; set; }

        [ProtoMember(18)]
        public string BookingNumber { get; set; }


        [ProtoMember(19)]
        public string ClientReferenceNo1 { get; set; }

        #endregion

        #region Operations

        /// <summary>
        /// Casts the argument, which throws InvalidCastException if it is not a DVADataExtract,
        /// then delegates to BaseClass.Merge.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var o = (DVADataExtract)actualObject;

            base.Merge(actualObject);
        }

        #endregion

    }
}
