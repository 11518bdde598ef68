/*
 * Holds rate settings tied to an offload rate set, a port and an optional vehicle type. These
 * cover flag fall, base distance, waiting-time rate and times, minimum and second minimum charges
 * with their time windows, midnight settings and an offload percentage. All are protobuf-net
 * members tagged 1 to 23. Merge copies the rate values from another OffloadRate before calling
 * BaseClass.Merge.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadRate : BaseClass
    {
        /// <summary>
        /// RefOffloadRateSet and RefPort are non-nullable, so an unset value reads as 0 rather than
        /// null.
        /// </summary>
        [ProtoMember(1)]
        public long RefOffloadRateSet { get; set; }

        [ProtoMember(2)]
        public long? RefVehicleType { get; set; }

        [ProtoMember(3)]
        public decimal? FlagFallRate { get; set; }

        [ProtoMember(4)]
        public int? BaseDistance { get; set; }

        [ProtoMember(5)]
        public long RefPort { get; set; }

        [ProtoMember(6)]
        public decimal? WaitingTimeRate { get; set; }

        [ProtoMember(7)]
        public decimal? MinimumCharge { get; set; }

        [ProtoMember(8)]
        public decimal? SecondMinCharge { get; set; }

        /// <summary>
        /// Start and end times are stored as full DateTime? values, and nothing here restricts them
        /// to a time of day or checks that start comes before end.
        /// </summary>
        [ProtoMember(9)]
        public DateTime? SecondMinChargeStartTime { get; set; }

        [ProtoMember(10)]
        public DateTime? SecondMinChargeEndTime { get; set; }

        [ProtoMember(11)]
        public DateTime? MidnightStartTime { get; set; }

        [ProtoMember(12)]
        public DateTime? MidnightFinishTime { get; set; }

        [ProtoMember(13)]
        public int? FreeWaitingTime { get; set; }

        [ProtoMember(14)]
        public int? MinimumTimeDuration { get; set; }

        [ProtoMember(15)]
        public int? MidnightSurcharge { get; set; }

        /// <summary>
        /// MidnightFlag is a plain bool, so it is false unless set, while the other midnight values
        /// are nullable.
        /// </summary>
        [ProtoMember(16)]
        public bool MidnightFlag { get; set; }

        [ProtoMember(17)]
        public decimal? MidnightFlatRate { get; set; }

        [ProtoMember(18)]
        public int? InternationalWaitingTime { get; set; }

        [ProtoMember(19)]
        public int? DomesticWaitingTime { get; set; }

        [ProtoMember(20)]
        public int? PierWaitingTime { get; set; }

        [ProtoMember(21)]
        public int? OtherWaitingTime { get; set; }

        [ProtoMember(22)]
        public decimal? MidnightHourlyRate { get; set; }

        [ProtoMember(23)]
        public int? OffloadPercentage { get; set; }

        /// <summary>
        /// Assignments copy nulls as well, so a null in the source clears the matching value here.
        /// The cast throws InvalidCastException for a non-OffloadRate argument.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            OffloadRate o = (OffloadRate)actualObject;

            RefVehicleType = o.RefVehicleType;
            RefOffloadRateSet = o.RefOffloadRateSet;
            RefPort = o.RefPort;
            BaseDistance = o.BaseDistance;
            FlagFallRate = o.FlagFallRate;
            WaitingTimeRate = o.WaitingTimeRate;
            MinimumCharge = o.MinimumCharge;
            SecondMinCharge = o.SecondMinCharge;

            SecondMinChargeStartTime = o.SecondMinChargeStartTime;
            SecondMinChargeEndTime = o.SecondMinChargeEndTime;

            MidnightStartTime = o.MidnightStartTime;
            MidnightFinishTime = o.MidnightFinishTime;

            FreeWaitingTime = o.FreeWaitingTime;
            MinimumTimeDuration = o.MinimumTimeDuration;
            MidnightSurcharge = o.MidnightSurcharge;

            MidnightFlag = o.MidnightFlag;
            MidnightFlatRate = o.MidnightFlatRate;

            InternationalWaitingTime = o.InternationalWaitingTime;
            DomesticWaitingTime = o.DomesticWaitingTime;
            PierWaitingTime = o.PierWaitingTime;
            OtherWaitingTime = o.OtherWaitingTime;

            MidnightHourlyRate = o.MidnightHourlyRate;

            // Runs after the rate fields are copied; o is the same reference as actualObject.
            base.Merge(o);
        }
    }
}
