using ProtoBuf;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Rate key for a port. FullPortDescription is serialized alongside it.
    /// </summary>
    [ProtoContract]
    public class RateKey : BaseChargeKey
    {
        [ProtoMember(1)]
        public long RefPort { get; set; }
        [ProtoMember(2)]
        public string FullPortDescription { get; set; }

        /// <summary>
        /// The argument must be a RateKey. RefPort and FullPortDescription are copied before the
        /// base fields.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            RateKey o = (RateKey)actualObject;
            RefPort = o.RefPort;
            FullPortDescription = o.FullPortDescription;
            base.Merge(actualObject);
        }
    }
}
