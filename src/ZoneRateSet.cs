/*
 * A charge set for one zone rate key, also holding a zone base id and the key and zone
 * descriptions.
 */
namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract()]
    public class ZoneRateSet : BaseChargeSet
    {
        [ProtoBuf.ProtoMember(1)]
        public long RefZoneRateKey { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public long RefZoneBase { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public string ZoneRateKeyDescription { get; set; }

        [ProtoBuf.ProtoMember(6)]
        public string ZoneDescription { get; set; }

        /// <summary>
        /// Copies only RefZoneRateKey before the base Merge; RefZoneBase and the two descriptions
        /// are not assigned here.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var _actualObject = (ZoneRateSet)actualObject;
            RefZoneRateKey = _actualObject.RefZoneRateKey;
            base.Merge(actualObject);
        }
    }
}
