/*
 * Protobuf contract subtype of BaseClass whose Merge casts the argument to its own type, then
 * calls the base Merge.
 */
using Newtonsoft.Json;
using ProtoBuf;


namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadRateKey : BaseClass
    {
        public override void Merge(BaseClass actualObject)
        {
            OffloadRateKey actual = (OffloadRateKey)actualObject;
            base.Merge(actualObject);
        }
    }
}
