/*
 * Protobuf charge-key subtype adding a port reference and a full port description.
 */
using Newtonsoft.Json;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class PersonChargeKey : BaseChargeKey
    {
        [ProtoMember(1)]
        public long RefPort { get; set; }

        [ProtoMember(2)]
        public string FullPortDescription { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            // Only RefPort is copied; FullPortDescription keeps this object's value.
            PersonChargeKey actual = (PersonChargeKey)actualObject;
            this.RefPort = actual.RefPort;
            base.Merge(actualObject);
        }
    }
}
