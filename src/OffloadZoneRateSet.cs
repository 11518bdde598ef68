/*
 * Protobuf charge-set subtype holding a rate-key reference, a zone-base reference and a key
 * description; Merge copies only RefOffloadZoneRateKey.
 */
using Newtonsoft.Json;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadZoneRateSet : BaseChargeSet
    {
        [ProtoMember(1)]
        public long RefOffloadZoneRateKey { get; set; }

        /// <summary>
        /// Tags jump from 1 to 4 here; changing a tag breaks reading data written with the old one.
        /// </summary>
        [ProtoMember(4)]
        public long RefOffloadZoneBase { get; set; }

        [ProtoMember(5)]
        public string OffloadZoneRateKeyDescription { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            OffloadZoneRateSet actual = (OffloadZoneRateSet)actualObject;
            this.RefOffloadZoneRateKey = actual.RefOffloadZoneRateKey;
            base.Merge(actualObject);
        }
    }
}
