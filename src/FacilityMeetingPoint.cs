/*
 * Holds a nullable sequence number and facility reference, serialized by protobuf-net under tags 1
 * and 2.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class FacilityMeetingPoint : BaseClass
    {
        #region Editable Members

        [ProtoMember(1)]
        public int? SequenceNo { get; set; }

        [ProtoMember(2)]
        public long? RefFacility { get; set; }


        #endregion
    }
}
