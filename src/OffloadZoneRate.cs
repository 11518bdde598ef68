/*
 * Protobuf record of a flat rate, waiting-time rate, per-location free waiting times, midnight
 * settings and costs for one zone, optional vehicle type and rate set. The zone is held both as
 * RefOffloadZone and as the nested OffloadZone, which the setter keeps in step along with a copy
 * of the zone's description. Merge copies the rate values and references from another instance and
 * then calls the base Merge.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadZoneRate : BaseClass
    {
        private OffloadZone m_OffloadZone;

        [ProtoMember(1)]
        public long RefOffloadZone { get; set; }

        [ProtoMember(2)]
        public long? RefVehicleType { get; set; }

        [ProtoMember(3)]
        public decimal FlatRate { get; set; }

        [ProtoMember(4)]
        public long RefOffloadZoneRateSet { get; set; }

        [ProtoMember(5)]
        public OffloadZone OffloadZone
        {
            get { return m_OffloadZone; }
            // A null zone throws NullReferenceException and a zone without Id throws
            // InvalidOperationException. Otherwise a zone with Id 42 sets RefOffloadZone to 42 and
            // OffloadZoneDescription to the zone's Description at that moment; later changes to
            // the zone's Description are not reflected here.
            set
            {
                if (value == null)
                    throw new NullReferenceException("Zone can't be null.");
                if (!value.Id.HasValue)
                    throw new InvalidOperationException("Zone must have an ID.");

                m_OffloadZone = value;
                RefOffloadZone = m_OffloadZone.Id.Value;
                OffloadZoneDescription = m_OffloadZone.Description;
            }
        }

        [ProtoMember(6)]
        public string OffloadZoneRateKeyDescription { get; set; }

        [ProtoMember(7)]
        public string OffloadZoneDescription { get; set; }

        [ProtoMember(8)]
        public decimal WaitingTimeRate { get; set; }

        [ProtoMember(9)]
        public long? RefOffloadZoneRateKey { get; set; }

        [ProtoMember(10)]
        public int? InternationalAirportFreeWaitingTime { get; set; }

        [ProtoMember(11)]
        public int? DomesticAirportFreeWaitingTime { get; set; }

        [ProtoMember(12)]
        public int? PierFreeWaitingTime { get; set; }

        [ProtoMember(13)]
        public int? OthersFreeWaitingTime { get; set; }

        [ProtoMember(14)]
        public bool MidnightFlag { get; set; }

        [ProtoMember(15)]
        public DateTime? MidnightStartTime { get; set; }

        [ProtoMember(16)]
        public DateTime? MidnightFinishTime { get; set; }

        [ProtoMember(17)]
        public int? MidnightSurcharge { get; set; }

        /// <summary>
        /// No ProtoMember attribute, so this flag is not carried by protobuf serialisation, and
        /// Merge does not copy it.
        /// </summary>
        public bool IsUpdated { get; set; }

        /// <summary>
        /// Tags 18 to 20 follow IsUpdated, which takes no tag, so the numbering stays contiguous.
        /// </summary>
        [ProtoMember(18)]
        public decimal? MidnightFlatRate { get; set; }

        [ProtoMember(19)]
        public decimal? BaseReturnRate { get; set; }

        [ProtoMember(20)]
        public decimal? OffloadCost { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            OffloadZoneRate actual = (OffloadZoneRate)actualObject;
            // OffloadZoneRateKeyDescription, OffloadZoneDescription, RefOffloadZoneRateKey,
            // OffloadCost and the nested OffloadZone are not copied and keep this object's values.
            this.RefOffloadZone = actual.RefOffloadZone;
            this.RefVehicleType = actual.RefVehicleType;
            this.RefOffloadZoneRateSet = actual.RefOffloadZoneRateSet;
            this.FlatRate = actual.FlatRate;
            this.WaitingTimeRate = actual.WaitingTimeRate;
            this.InternationalAirportFreeWaitingTime = actual.InternationalAirportFreeWaitingTime;
            this.DomesticAirportFreeWaitingTime = actual.DomesticAirportFreeWaitingTime;
            this.PierFreeWaitingTime = actual.PierFreeWaitingTime;
            this.OthersFreeWaitingTime = actual.OthersFreeWaitingTime;
            this.MidnightFlag = actual.MidnightFlag;
            this.MidnightStartTime = actual.MidnightStartTime;
            this.MidnightFinishTime = actual.MidnightFinishTime;
            this.MidnightSurcharge = actual.MidnightSurcharge;
            this.MidnightFlatRate = actual.MidnightFlatRate;
            this.BaseReturnRate = actual.BaseReturnRate;

            base.Merge(actualObject);
        }
    }
}
