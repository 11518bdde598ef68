/*
 * Protobuf record of a kilometre range within a zone base, held both as the RefOffloadZoneBase Id
 * and as the nested OffloadZoneBase object. The setter keeps the Id in step with the object, while
 * Merge copies only the Id and the range.
 */
using System;
using Newtonsoft.Json;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadZone : BaseClass
    {
        private OffloadZoneBase m_OffloadZoneBase;

        [ProtoMember(1)]
        public long RefOffloadZoneBase { get; set; }

        [ProtoMember(2)]
        public int? StartKilometerRange { get; set; }

        [ProtoMember(3)]
        public int? EndKilometerRange { get; set; }

        [ProtoMember(4)]
        public OffloadZoneBase OffloadZoneBase
        {
            get { return m_OffloadZoneBase; }
            // Throws NullReferenceException for null and InvalidOperationException for a base
            // without Id; otherwise stores it and copies its Id, so a base with Id 7 sets
            // RefOffloadZoneBase to 7.
            set
            {
                if (value == null)
                    throw new NullReferenceException("Zone Base can't be null.");
                if (!value.Id.HasValue)
                    throw new InvalidOperationException("Zone Base must have an ID.");

                m_OffloadZoneBase = value;
                RefOffloadZoneBase = m_OffloadZoneBase.Id.Value;
            }
        }

        public override void Merge(BaseClass actualObject)
        {
            OffloadZone actual = (OffloadZone)actualObject;

            this.RefOffloadZoneBase = actual.RefOffloadZoneBase;
            this.StartKilometerRange = actual.StartKilometerRange;
            this.EndKilometerRange = actual.EndKilometerRange;

            base.Merge(actualObject);
        }
    }
}
