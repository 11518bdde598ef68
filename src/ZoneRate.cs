/*
 * One rate row linking a zone, an optional vehicle type and a rate set: a flat rate, a
 * waiting-time rate, free waiting allowances for each kind of location, optional midnight pricing,
 * return rates and contractor pay amounts. Assigning Zone checks it and copies its id and
 * description, and Merge refreshes the values from another ZoneRate.
 */
namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract()]
    public class ZoneRate : BaseClass
    {
        /// <summary>
        /// Set directly or by the Zone setter; unlike RefVehicleType it cannot be null.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public long RefZone { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public long? RefVehicleType { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public decimal FlatRate { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public long RefZoneRateSet { get; set; }

        private Zone m_Zone;
        [ProtoBuf.ProtoMember(5)]
        public Zone Zone
        {
            get { return m_Zone; }
            // Example: a Zone with Id 7 and Description North sets RefZone to 7 and
            // ZoneDescription to North. A null value throws NullReferenceException and a Zone
            // without an Id throws InvalidOperationException, both before any field changes.
            set
            {
                if (value == null) throw new System.NullReferenceException("Zone can't be null.");
                if (!value.Id.HasValue) throw new System.InvalidOperationException("Zone must have an ID.");
                m_Zone = value;
                RefZone = m_Zone.Id.Value;
                ZoneDescription = m_Zone.Description;
            }
        }

        /// <summary>
        /// Text copies kept next to the ids; ZoneDescription is also filled by the Zone setter.
        /// </summary>
        [ProtoBuf.ProtoMember(6)]
        public string ZoneRateKeyDescription { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public string ZoneDescription { get; set; }

        [ProtoBuf.ProtoMember(8)]
        public decimal WaitingTimeRate { get; set; }

        [ProtoBuf.ProtoMember(9)]
        public long? RefZoneRateKey { get; set; }

        /// <summary>
        /// Free waiting allowances are kept apart for international airport, domestic airport, pier
        /// and other locations; each may be null.
        /// </summary>
        [ProtoBuf.ProtoMember(10)]
        public int? InternationalAirportFreeWaitingTime { get; set; }

        [ProtoBuf.ProtoMember(11)]
        public int? DomesticAirportFreeWaitingTime { get; set; }

        [ProtoBuf.ProtoMember(12)]
        public int? PierFreeWaitingTime { get; set; }

        [ProtoBuf.ProtoMember(13)]
        public int? OthersFreeWaitingTime { get; set; }

        /// <summary>
        /// MidnightFlag, the start and finish times, the surcharge and the midnight flat rate are
        /// separate values, and none are checked against each other here.
        /// </summary>
        [ProtoBuf.ProtoMember(14)]
        public bool MidnightFlag { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public System.DateTime? MidnightStartTime { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public System.DateTime? MidnightFinishTime { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public int? MidnightSurcharge { get; set; }
        [ProtoBuf.ProtoMember(18)]
        public decimal? MidnightFlatRate { get; set; }


        [ProtoBuf.ProtoMember(19)]
        public decimal? BaseReturnRate { get; set; }

        /// <summary>
        /// Contractor pay values, including a second amount and a return amount, are nullable,
        /// unlike FlatRate and WaitingTimeRate.
        /// </summary>
        [ProtoBuf.ProtoMember(20)]
        public decimal? ContractorPayAmount { get; set; }
        [ProtoBuf.ProtoMember(21)]
        public decimal? ContractorPayAmountSurcharge { get; set; }

        [ProtoBuf.ProtoMember(22)]
        public System.DateTime? ContractorStartTime { get; set; }
        [ProtoBuf.ProtoMember(23)]
        public System.DateTime? ContractorEndTime { get; set; }

        [ProtoBuf.ProtoMember(24)]
        public decimal? ContractorPayAmount2 { get; set; }

        [ProtoBuf.ProtoMember(25)]
        public decimal? BaseReturnContractorPayAmount { get; set; }

        /// <summary>
        /// Copies the three ids and every rate, waiting, midnight and contractor value, then calls
        /// the base Merge. The Zone object, ZoneDescription, ZoneRateKeyDescription, RefZoneRateKey
        /// and IsUpdated are not assigned here.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var _actualObject = (ZoneRate)actualObject;
            RefZone = _actualObject.RefZone;
            RefVehicleType = _actualObject.RefVehicleType;
            RefZoneRateSet = _actualObject.RefZoneRateSet;
            FlatRate = _actualObject.FlatRate;
            WaitingTimeRate = _actualObject.WaitingTimeRate;
            InternationalAirportFreeWaitingTime = _actualObject.InternationalAirportFreeWaitingTime;
            DomesticAirportFreeWaitingTime = _actualObject.DomesticAirportFreeWaitingTime;
            PierFreeWaitingTime = _actualObject.PierFreeWaitingTime;
            OthersFreeWaitingTime = _actualObject.OthersFreeWaitingTime;
            MidnightFlag = _actualObject.MidnightFlag;

            MidnightStartTime = _actualObject.MidnightStartTime;
            MidnightFinishTime = _actualObject.MidnightFinishTime;
            MidnightSurcharge = _actualObject.MidnightSurcharge;
            MidnightFlatRate = _actualObject.MidnightFlatRate;
            BaseReturnRate = _actualObject.BaseReturnRate;

            ContractorPayAmount = _actualObject.ContractorPayAmount;
            ContractorPayAmountSurcharge = _actualObject.ContractorPayAmountSurcharge;
            ContractorStartTime = _actualObject.ContractorStartTime;
            ContractorEndTime = _actualObject.ContractorEndTime;
            ContractorPayAmount2 = _actualObject.ContractorPayAmount2;
            BaseReturnContractorPayAmount = _actualObject.BaseReturnContractorPayAmount;

            base.Merge(actualObject);
        }

        /// <summary>
        /// Has no ProtoMember tag, so it is not serialised and reads false on a deserialised rate.
        /// </summary>
        public bool IsUpdated { get; set; }
    }
}
