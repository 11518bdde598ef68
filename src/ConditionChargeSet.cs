/*
 * Charge set keyed by a condition charge reference; Merge copies that key and then the
 * BaseChargeSet members.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ConditionChargeSet : BaseChargeSet
    {
        [ProtoMember(1)]
        public long RefConditionChargeKey { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            // The cast throws InvalidCastException for any other source type.
            var o = (ConditionChargeSet)actualObject;
            RefConditionChargeKey = o.RefConditionChargeKey;
            base.Merge(actualObject);
        }
    }
}
