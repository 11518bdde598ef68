/*
 * Protobuf record of a port reference, an optional suburb reference, and suburb and state
 * description strings.
 */
using Newtonsoft.Json;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadZoneBase : BaseClass
    {
        [ProtoMember(1)]
        public long RefPort { get; set; }

        [ProtoMember(2)]
        public long? RefSuburb { get; set; }

        [ProtoMember(3)]
        public string SuburbFullName { get; set; }

        [ProtoMember(4)]
        public string StateDescription { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            // Copies the two references but not SuburbFullName or StateDescription, which keep
            // this object's values.
            OffloadZoneBase actual = (OffloadZoneBase)actualObject;

            this.RefPort = actual.RefPort;
            this.RefSuburb = actual.RefSuburb;

            base.Merge(actualObject);
        }
    }
}
