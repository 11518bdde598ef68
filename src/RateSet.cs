/*
 * A charge set linked to one rate key. Merge copies RefRateKey from another RateSet and then runs
 * the base set merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class RateSet : BaseChargeSet
    {
        [ProtoMember(1)]
        public long RefRateKey { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            RateSet o = (RateSet)actualObject;
            RefRateKey = o.RefRateKey;
            base.Merge(actualObject);
        }
    }
}
