/*
 * Protobuf-serializable record of an attached file name, linked through nullable references to a
 * chauffeur, vehicle or contractor on top of BaseClass fields.
 */
using System;
using ProtoBuf;


namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class AttachedDocument : BaseClass
    {
        #region Properties
        [ProtoMember(1)]
        public Int64? RefChauffeur { get; set; }

        [ProtoMember(2)]
        public Int64? RefVehicle { get; set; }

        [ProtoMember(3)]
        public string Filename { get; set; }

        [ProtoMember(4)]
        public Int64? RefContractor { get; set; }
        #endregion Properties
    }
}
