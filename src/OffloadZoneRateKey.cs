/*
 * Protobuf charge-key subtype tied to a zone base, both by RefOffloadZoneBase and by a nested
 * object kept in step by the setter, with a display description and an unserialised IsSelected
 * flag.
 */
using System;
using Newtonsoft.Json;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadZoneRateKey : BaseChargeKey, SLib.IIsSelected
    {
        private OffloadZoneBase m_offloadZoneBase;

        [ProtoMember(1)]
        public long RefOffloadZoneBase { get; set; }

        [ProtoMember(2)]
        public OffloadZoneBase OffloadZoneBase
        {
            get { return m_offloadZoneBase; }
            // Same checks as the other zone setters here: null throws NullReferenceException, a
            // missing Id throws InvalidOperationException, else the Id is copied into
            // RefOffloadZoneBase.
            set
            {
                if (value == null)
                    throw new NullReferenceException("Offload Zone Base can't be null.");
                if (!value.Id.HasValue)
                    throw new InvalidOperationException("Offload Zone Base must have an ID.");

                m_offloadZoneBase = value;
                RefOffloadZoneBase = m_offloadZoneBase.Id.Value;
            }
        }

        [ProtoMember(3)]
        public string OffloadZoneBaseDescription { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            OffloadZoneRateKey actual = (OffloadZoneRateKey)actualObject;
            // The nested OffloadZoneBase and IsSelected are not copied.
            this.OffloadZoneBaseDescription = actual.OffloadZoneBaseDescription;
            this.RefOffloadZoneBase = actual.RefOffloadZoneBase;
            base.Merge(actualObject);
        }
        public bool IsSelected { get; set; }


    }
}
