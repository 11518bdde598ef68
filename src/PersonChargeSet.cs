/*
 * Protobuf charge-set subtype adding a person-charge-key reference, which Merge copies before
 * calling the base Merge.
 */
using Newtonsoft.Json;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class PersonChargeSet : BaseChargeSet
    {
        [ProtoMember(1)]
        public long RefPersonChargeKey { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            // The cast throws InvalidCastException for another BaseClass subtype.
            PersonChargeSet actual = (PersonChargeSet)actualObject;
            this.RefPersonChargeKey = actual.RefPersonChargeKey;
            base.Merge(actualObject);
        }
    }
}
