/*
 * A zone tied to one ZoneBase, with an optional start and end kilometre range. Assigning ZoneBase
 * checks it and sets RefZoneBase to the base's Id, so the two agree.
 */
namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract()]
    public class Zone : BaseClass
    {
        private ZoneBase m_ZoneBase;
        [ProtoBuf.ProtoMember(1)]
        public long RefZoneBase { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public int? StartKilometerRange { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public int? EndKilometerRange { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public ZoneBase ZoneBase
        {
            get { return m_ZoneBase; }
            set
            {
                // Both checks run before any assignment, so a rejected value leaves the stored
                // base and RefZoneBase unchanged.
                if (value == null) throw new System.NullReferenceException("Zone Base can't be null.");
                if (!value.Id.HasValue) throw new System.InvalidOperationException("Zone Base must have an ID.");
                m_ZoneBase = value;
                RefZoneBase = m_ZoneBase.Id.Value;
            }
        }

        /// <summary>
        /// Copies only the id and the range; m_ZoneBase is not assigned here, so after a merge only
        /// RefZoneBase reflects the other zone's base.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var _actualObject = (Zone)actualObject;
            RefZoneBase = _actualObject.RefZoneBase;
            StartKilometerRange = _actualObject.StartKilometerRange;
            EndKilometerRange = _actualObject.EndKilometerRange;
            base.Merge(actualObject);
        }
    }
}
