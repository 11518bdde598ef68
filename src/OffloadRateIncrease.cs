/*
 * Protobuf record of a rate, a base rate and optional start and end zone numbers under an
 * offload-rate reference, with an IsUpdated flag.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadRateIncrease : BaseClass
    {
        [ProtoMember(1)]
        public long RefOffloadRate { get; set; }

        [ProtoMember(2)]
        public int? StartZone { get; set; }

        [ProtoMember(3)]
        public int? EndZone { get; set; }

        [ProtoMember(4)]
        public decimal? Rate
        {
            set;
            get;
        }
        [ProtoMember(5)]
        public decimal? BaseRate { get; set; }
        /// <summary>
        /// IsUpdated carries tag 6 here, so unlike the IsUpdated on OffloadZoneRate and
        /// PersonChargeRate it travels in protobuf messages.
        /// </summary>
        [ProtoMember(6)]
        public bool IsUpdated { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            // Copies all six declared fields from the source, IsUpdated included; base.Merge is
            // not called.
            OffloadRateIncrease actual = (OffloadRateIncrease)actualObject;

            this.RefOffloadRate = actual.RefOffloadRate;
            this.StartZone = actual.StartZone;
            this.EndZone = actual.EndZone;
            this.Rate = actual.Rate;
            this.BaseRate = actual.BaseRate;
            this.IsUpdated = actual.IsUpdated;
        }
    }
}
