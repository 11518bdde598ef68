/*
 * Protobuf record tying a client and vehicle type to condition-charge and rate keys, each given as
 * a delimited Id string, an optional single reference and a description, and to zone keys given as
 * a delimited Id string and a description.
 */
using Newtonsoft.Json;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OverrideVehicleTypeRate : BaseClass
    {
        [ProtoMember(1)]
        public long RefClient { get; set; }

        [ProtoMember(2)]
        public long RefVehicleType { get; set; }

        /// <summary>
        /// The delimited strings are stored and copied as given; this class does not split or check
        /// them.
        /// </summary>
        [ProtoMember(3)]
        public string ConditionChargeKeyDelimitedIDs { get; set; }

        [ProtoMember(4)]
        public string RateKeyDelimitedIDs { get; set; }

        [ProtoMember(5)]
        public string ZoneKeyDelimitedIds { get; set; }

        [ProtoMember(6)]
        public long? RefConditionChargeKey { get; set; }

        [ProtoMember(7)]
        public long? RefRateKey { get; set; }

        [ProtoMember(8)]
        public string ZoneRateKeyDesc { get; set; }

        [ProtoMember(9)]
        public string ConditionChargeKeyDesc { get; set; }

        [ProtoMember(10)]
        public string RateKeyDesc { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            // Every declared field except RefClient is copied, so a merge keeps this object's
            // client while taking the source's vehicle type and key selections.
            OverrideVehicleTypeRate actual = (OverrideVehicleTypeRate)actualObject;
            this.RefVehicleType = actual.RefVehicleType;
            this.RefConditionChargeKey = actual.RefConditionChargeKey;
            this.RefRateKey = actual.RefRateKey;
            this.ConditionChargeKeyDelimitedIDs = actual.ConditionChargeKeyDelimitedIDs;
            this.RateKeyDelimitedIDs = actual.RateKeyDelimitedIDs;
            this.ZoneKeyDelimitedIds = actual.ZoneKeyDelimitedIds;
            this.RateKeyDesc = actual.RateKeyDesc;
            this.ConditionChargeKeyDesc = actual.ConditionChargeKeyDesc;
            this.ZoneRateKeyDesc = actual.ZoneRateKeyDesc;
            base.Merge(actualObject);
        }
    }
}
