/*
 * Holds the pricing parameters of one rate row within a rate set. These cover hourly, kilometre,
 * waiting-time, minimum, second-minimum, midnight, out-of-area, flag-fall and midnight hourly
 * rates. It also holds free waiting times per facility kind and depot-to-depot settings. Most
 * values are nullable, which keeps an unset parameter apart from zero. Merge copies every tagged
 * field except RefRateKey from another Rate, then runs the base merge. IsUpdated is neither
 * serialized nor merged.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Rate : BaseClass
    {
        [ProtoMember(1)]
        public long RefRateSet { get; set; }
        [ProtoMember(2)]
        public long? RefVehicleType { get; set; }
        [ProtoMember(3)]
        public decimal? HourlyRate { get; set; }
        [ProtoMember(4)]
        public decimal? KilometerRate { get; set; }
        [ProtoMember(5)]
        public decimal? WaitingTimeRate { get; set; }
        [ProtoMember(6)]
        public decimal? MinimumCharge { get; set; }
        [ProtoMember(7)]
        public decimal? SecondMinCharge { get; set; }
        /// <summary>
        /// The second-minimum and midnight start and end values are stored as full DateTime values.
        /// Nothing in this class limits them to a time of day or orders start before end.
        /// </summary>
        [ProtoMember(8)]
        public DateTime? SecondMinChargeStartTime { get; set; }
        [ProtoMember(9)]
        public DateTime? SecondMinChargeEndTime { get; set; }
        [ProtoMember(10)]
        public DateTime? MidnightStartTime { get; set; }
        [ProtoMember(11)]
        public DateTime? MidnightFinishTime { get; set; }
        [ProtoMember(12)]
        public int? FreeWaitingTime { get; set; }
        [ProtoMember(13)]
        public int? DepotToDepotMinDuration { get; set; }
        [ProtoMember(14)]
        public bool DepotToDepotFlag { get; set; }
        [ProtoMember(15)]
        public int? MinimumTimeDuration { get; set; }
        /// <summary>
        /// MidnightSurcharge is an int, unlike the decimal MidnightFlatRate and MidnightHourlyRate,
        /// so it holds whole numbers only.
        /// </summary>
        [ProtoMember(16)]
        public int? MidnightSurcharge { get; set; }
        [ProtoMember(17)]
        public bool MidnightFlag { get; set; }
        [ProtoMember(18)]
        public decimal? MidnightFlatRate { get; set; }
        [ProtoMember(19)]
        public long? RefRateKey { get; set; }
        [ProtoMember(20)]
        public int? InternationalWaitingTime { get; set; }
        [ProtoMember(21)]
        public int? DomesticWaitingTime { get; set; }
        [ProtoMember(22)]
        public int? PierWaitingTime { get; set; }
        [ProtoMember(23)]
        public int? OtherWaitingTime { get; set; }
        [ProtoMember(24)]
        public decimal? OutAreaRate { get; set; }
        [ProtoMember(25)]
        public decimal? FlagFallRate { get; set; }
        [ProtoMember(26)]
        public decimal? MidnightHourlyRate { get; set; }

        [ProtoMember(27)]
        public int? BaseDistance { get; set; }
        public override void Merge(BaseClass actualObject)
        {
            // A non-Rate argument throws InvalidCastException here. A null argument passes the
            // cast and throws NullReferenceException at the first field read.
            Rate o = (Rate)actualObject;
            this.RefVehicleType = o.RefVehicleType;
            this.RefRateSet = o.RefRateSet; this.HourlyRate = o.HourlyRate; this.KilometerRate = o.KilometerRate;
            this.WaitingTimeRate = o.WaitingTimeRate; this.MinimumCharge = o.MinimumCharge;
            this.SecondMinCharge = o.SecondMinCharge; this.SecondMinChargeStartTime = o.SecondMinChargeStartTime;
            this.SecondMinChargeEndTime = o.SecondMinChargeEndTime; this.MidnightStartTime = o.MidnightStartTime;
            this.MidnightFinishTime = o.MidnightFinishTime; this.FreeWaitingTime = o.FreeWaitingTime;
            this.DepotToDepotMinDuration = o.DepotToDepotMinDuration; this.DepotToDepotFlag = o.DepotToDepotFlag;
            this.MinimumTimeDuration = o.MinimumTimeDuration; this.MidnightSurcharge = o.MidnightSurcharge;
            this.MidnightFlag = o.MidnightFlag; this.MidnightFlatRate = o.MidnightFlatRate;
            this.InternationalWaitingTime = o.InternationalWaitingTime; this.DomesticWaitingTime = o.DomesticWaitingTime;
            this.PierWaitingTime = o.PierWaitingTime; this.OtherWaitingTime = o.OtherWaitingTime;
            this.OutAreaRate = o.OutAreaRate; this.FlagFallRate = o.FlagFallRate;
            // RefRateKey is not among the fields copied above, so this instance keeps its own rate
            // key after a merge.
            MidnightHourlyRate = o.MidnightHourlyRate; BaseDistance = o.BaseDistance;
            base.Merge(actualObject);
        }
        /// <summary>
        /// Untagged and not copied by Merge, so it stays local to this instance.
        /// </summary>
        public bool IsUpdated { get; set; }
    }
}
