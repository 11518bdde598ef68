/*
 * A charge set linked to one offload condition charge key. Merge copies that key reference from
 * another instance of the same type and then runs the base set merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadConditionChargeSet : BaseChargeSet
    {
        [ProtoMember(1)]
        public long RefOffloadConditionChargeKey { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            OffloadConditionChargeSet o = (OffloadConditionChargeSet)actualObject;
            this.RefOffloadConditionChargeKey = o.RefOffloadConditionChargeKey;
            base.Merge(actualObject);
        }
    }
}
