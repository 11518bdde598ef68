/*
 * Adds no fields to the base charge key. Merge only casts the argument, which throws for another
 * type, and then defers to the base merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadConditionChargeKey : BaseChargeKey
    {

        public override void Merge(BaseClass actualObject)
        {
            OffloadConditionChargeKey o = (OffloadConditionChargeKey)actualObject;
            base.Merge(actualObject);
        }
    }
}
