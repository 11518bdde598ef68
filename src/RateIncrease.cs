/*
 * Holds a rate for the zone span StartZone to EndZone under one rate, together with a base rate
 * and KMRateFlag. Unlike the untagged IsUpdated on the other charge classes, IsUpdated here
 * carries a tag, so it is serialized and Merge copies it.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class RateIncrease : BaseClass
    {
        [ProtoMember(1)]
        public long RefRate { get; set; }
        [ProtoMember(2)]
        public int? StartZone { get; set; }
        [ProtoMember(3)]
        public int? EndZone { get; set; }
        [ProtoMember(4)]
        public decimal? Rate { get; set; }

        /// <summary>
        /// Backing field for KMRateFlag, starting as false. The property only reads and writes it.
        /// </summary>
        private bool m_KMRateFlag = false;
        [ProtoMember(5)]
        public bool KMRateFlag
        {
            get
            {
                return m_KMRateFlag;
            }
            set
            {
                m_KMRateFlag = value;
            }
        }
        [ProtoMember(6)]
        public bool IsUpdated { get; set; }
        [ProtoMember(7)]
        public decimal? BaseRate { get; set; }
        /// <summary>
        /// Copies all seven tagged fields but never calls base.Merge, so any state held by the base
        /// class keeps its current values.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            RateIncrease o = (RateIncrease)actualObject;
            RefRate = o.RefRate;
            StartZone = o.StartZone;
            EndZone = o.EndZone;
            Rate = o.Rate;
            KMRateFlag = o.KMRateFlag;
            IsUpdated = o.IsUpdated;
            BaseRate = o.BaseRate;
        }
    }
}
