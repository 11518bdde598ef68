/*
 * A zone base linked to a port and an optional suburb, with the suburb's full name and state
 * description kept as text.
 */
namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract()]
    public class ZoneBase : BaseClass
    {
        [ProtoBuf.ProtoMember(1)]
        public long RefPort { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public long? RefSuburb { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public string SuburbFullName { get; set; }

        [ProtoBuf.ProtoMember(4)]
        public string StateDescription { get; set; }
        /// <summary>
        /// Copies RefPort and RefSuburb before calling the base Merge; SuburbFullName and
        /// StateDescription are not assigned here.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var _actualObject = (ZoneBase)actualObject;
            RefPort = _actualObject.RefPort;
            RefSuburb = _actualObject.RefSuburb;
            base.Merge(actualObject);
        }
    }
}
