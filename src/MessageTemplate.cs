/*
 * Message template tied to one port; Merge copies RefPort and then the BaseClass members.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class MessageTemplate : BaseClass
    {
        [ProtoMember(1)]
        public long RefPort { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            var o = (MessageTemplate)actualObject;
            this.RefPort = o.RefPort;
            base.Merge(o);
        }
    }
}
