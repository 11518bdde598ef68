/*
 * A charge key for one ZoneBase, held both as the object and as its id, along with a zone
 * description and a selection flag that is not serialised.
 */
namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract()]
    public class ZoneRateKey : BaseChargeKey, SLib.IIsSelected
    {
        private ZoneBase m_ZoneBase;
        [ProtoBuf.ProtoMember(1)]
        public long RefZoneBase { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public ZoneBase ZoneBase
        {
            get { return m_ZoneBase; }
            set
            {
                // A null base throws NullReferenceException and a base without an Id throws
                // InvalidOperationException before anything is stored; otherwise RefZoneBase takes
                // the base's Id.
                if (value == null) throw new System.NullReferenceException("Zone Base can't be null.");
                if (!value.Id.HasValue) throw new System.InvalidOperationException("Zone Base must have an ID.");
                m_ZoneBase = value;
                RefZoneBase = m_ZoneBase.Id.Value;
            }
        }
        [ProtoBuf.ProtoMember(3)]
        public string ZoneDescription { get; set; }

        /// <summary>
        /// Copies ZoneDescription and RefZoneBase but leaves m_ZoneBase and IsSelected as they are,
        /// then calls the base Merge.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var _actualObject = (ZoneRateKey)actualObject;
            ZoneDescription = _actualObject.ZoneDescription;
            RefZoneBase = _actualObject.RefZoneBase;
            base.Merge(actualObject);
        }

        public bool IsSelected { get; set; }
    }
}
