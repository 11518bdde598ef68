/*
 * Links an optional vehicle type and facility to parking, meet-and-greet and airport pickup fees.
 * It offers a field-by-field Merge and a one-line ToString.
 */
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class FacilityParking : BaseClass, IIdCode
    {
        #region Editable Members

        [ProtoMember(1)]
        public long? RefVehicleType { get; set; }

        [ProtoMember(2)]
        public long? RefFacility { get; set; }

        [ProtoMember(3)]
        public decimal? ParkingValue { get; set; }

        [ProtoMember(4)]
        public decimal? MeetAndGreetFee { get; set; }

        [ProtoMember(5)]
        public decimal? AirportPickupFee { get; set; }



        #endregion

        #region Operations

        /// <summary>
        /// Copies all five fields, nulls included, before BaseClass.Merge, so a null in the source
        /// clears the value here.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            FacilityParking o = (FacilityParking)actualObject;

            RefVehicleType = o.RefVehicleType;
            RefFacility = o.RefFacility;
            ParkingValue = o.ParkingValue;
            MeetAndGreetFee = o.MeetAndGreetFee;
            AirportPickupFee = o.AirportPickupFee;

            base.Merge(actualObject);
        }

        public override string ToString()
        {
            // Null values format as empty text; for example, a null ParkingValue gives
            // "ParkingValue:;".
            return string.Format("Id:{0};RefFacility:{1};RefVehicleType:{2};ParkingValue:{3};MeetAndGreetFee:{4}; AirportPickupFee:{5}", Id, RefFacility, RefVehicleType, ParkingValue, MeetAndGreetFee, AirportPickupFee);

        }

        #endregion
    }
}
