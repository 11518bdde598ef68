/*
 * Vehicle record exchanged through protobuf-net, holding nullable ids for its type, contractor,
 * region, chauffeurs, booking, port and sensitivity level, plus Rego, RWC, insurance, lease and
 * VSL fields with their dates, a GPS position with its timestamp, and description text. Merge
 * refreshes an existing instance in place from another one, ToString gives a short form with id,
 * code and coordinates, and Clone gives a shallow copy.
 */
namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Id and Code, used by ToString, are not declared here and come from BaseClass; IsSelected
    /// satisfies SLib.IIsSelected.
    /// </summary>
    [ProtoBuf.ProtoContract()]
    public class Vehicle : BaseClass, SLib.IIsSelected
    {
        /// <summary>
        /// ProtoMember numbers 1 to 41 are the wire tags; each must stay unique and unchanged, or
        /// data already serialised is read into the wrong property.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public long? RefVehicleType { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public long? RefContractor { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public long? RefRegion { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public long? RefRegionCurrent { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public long? RefChauffeurCurrent { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public long? RefChauffeurDefault { get; set; }

        [ProtoBuf.ProtoMember(7)]
        public long? RefBookingCurrent { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public string ChauffeurDelimitedIDs { get; set; }

        [ProtoBuf.ProtoMember(9)]
        public string Colour { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public string Make { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public string Rego { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public string InsurancePolicyNo { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public string InsuranceDetails { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public System.DateTime? RegoExpiryDate { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public string RWC { get; set; }

        [ProtoBuf.ProtoMember(16)]
        public double? Longitude { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public double? Latitude { get; set; }
        [ProtoBuf.ProtoMember(18)]
        public System.DateTime? GPSDateTime { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public System.DateTime? VacantFrom { get; set; }
        [ProtoBuf.ProtoMember(20)]
        public long? RefPort { get; set; }
        [ProtoBuf.ProtoMember(21)]
        public string FontColour { get; set; }
        [ProtoBuf.ProtoMember(22)]
        public System.DateTime? InsuranceExpiryDate { get; set; }
        [ProtoBuf.ProtoMember(23)]
        public System.DateTime? RWCExpiryDate { get; set; }

        [ProtoBuf.ProtoMember(24)]
        public System.DateTime? LeaseStartDate { get; set; }
        [ProtoBuf.ProtoMember(25)]
        public System.DateTime? LeaseEndDate { get; set; }
        [ProtoBuf.ProtoMember(26)]
        public decimal? LeaseCost { get; set; }

        [ProtoBuf.ProtoMember(27)]
        public string Model { get; set; }
        [ProtoBuf.ProtoMember(28)]
        public int? Year { get; set; }
        [ProtoBuf.ProtoMember(29)]
        public string LastBookingSuburb { get; set; }

        [ProtoBuf.ProtoMember(30)]
        public string TrackerId { get; set; }

        [ProtoBuf.ProtoMember(31)]
        public string VSLNumber { get; set; }
        [ProtoBuf.ProtoMember(32)]
        public System.DateTime? VSLStartDate { get; set; }
        [ProtoBuf.ProtoMember(33)]
        public System.DateTime? VSLEndDate { get; set; }

        [ProtoBuf.ProtoMember(34)]
        public long? RefSensitivityLevel { get; set; }

        [ProtoBuf.ProtoMember(35)]
        public string ContractorDescription { get; set; }
        [ProtoBuf.ProtoMember(36)]
        public string BrandDescription { get; set; }
        [ProtoBuf.ProtoMember(37)]
        public string VehicleTypeDescription { get; set; }

        [ProtoBuf.ProtoMember(38)]
        public string ContractorCode { get; set; }

        [ProtoBuf.ProtoMember(39)]
        public bool AllowSendReviewSMS { get; set; }


        [ProtoBuf.ProtoMember(40)]
        public System.DateTime? PublicLiabilityExpiryDate { get; set; }


        [ProtoBuf.ProtoMember(41)]
        public bool ContractorIsEDocsSigned { get; set; }
        /// <summary>
        /// Has no ProtoMember tag, so selection state is not serialised and a deserialised vehicle
        /// starts unselected.
        /// </summary>
        public bool IsSelected { get; set; }
        /// <summary>
        /// Copies the other vehicle's values onto this instance, then calls the base Merge with the
        /// same object. RefRegion, RefRegionCurrent, RefChauffeurDefault, ChauffeurDelimitedIDs,
        /// VacantFrom, RefPort, FontColour, VSLEndDate, PublicLiabilityExpiryDate,
        /// ContractorIsEDocsSigned, the three description fields and IsSelected are not assigned by
        /// this method.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            // Passing another BaseClass type throws InvalidCastException; a null argument passes
            // the cast and then throws NullReferenceException on the first copy.
            var _actualObject = (Vehicle)actualObject;
            // Values are copied as they are, so a null in the source overwrites a value held here.
            RefVehicleType = _actualObject.RefVehicleType;
            RefContractor = _actualObject.RefContractor;
            Colour = _actualObject.Colour;
            Make = _actualObject.Make;
            Rego = _actualObject.Rego;
            InsurancePolicyNo = _actualObject.InsurancePolicyNo;
            InsuranceDetails = _actualObject.InsuranceDetails;
            RegoExpiryDate = _actualObject.RegoExpiryDate;
            RWC = _actualObject.RWC;
            RefChauffeurCurrent = _actualObject.RefChauffeurCurrent;
            RefBookingCurrent = _actualObject.RefBookingCurrent;
            Longitude = _actualObject.Longitude;
            Latitude = _actualObject.Latitude;
            GPSDateTime = _actualObject.GPSDateTime;
            InsuranceExpiryDate = _actualObject.InsuranceExpiryDate;
            RWCExpiryDate = _actualObject.RWCExpiryDate;
            LeaseStartDate = _actualObject.LeaseStartDate;
            LeaseEndDate = _actualObject.LeaseEndDate;
            LeaseCost = _actualObject.LeaseCost;
            Model = _actualObject.Model;
            Year = _actualObject.Year;
            LastBookingSuburb = _actualObject.LastBookingSuburb;
            TrackerId = _actualObject.TrackerId;
            VSLNumber = _actualObject.VSLNumber;
            VSLStartDate = _actualObject.VSLStartDate;
            RefSensitivityLevel = _actualObject.RefSensitivityLevel;
            ContractorCode = _actualObject.ContractorCode;
            AllowSendReviewSMS = _actualObject.AllowSendReviewSMS;
            base.Merge(actualObject);
        }
        /// <summary>
        /// Example: Id 12, Code V1, Longitude 145.1 and Latitude null give "Vehicle [12] V1
        /// [Lon:145.1 Lat:]"; nulls print as empty and numbers follow the current culture.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Vehicle [{0}] {1} [Lon:{2} Lat:{3}]", Id, Code, Longitude, Latitude);
        }
        /// <summary>
        /// MemberwiseClone makes a shallow copy; the properties declared here are all strings or
        /// value types, so they can be changed on the copy without affecting the original, while
        /// any reference held by BaseClass is shared.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

    }

}
