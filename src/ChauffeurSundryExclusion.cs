/*
 * Excludes a sundry for a client at a port, serialized through tags 1 to 3.
 */
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ChauffeurSundryExclusion : BaseClass, IIsSelected
    {
        [ProtoMember(1)]
        public long? RefClient { get; set; }
        [ProtoMember(2)]
        public long? RefSundry { get; set; }
        [ProtoMember(3)]
        public long? RefPort { get; set; }



        /// <summary>
        /// Not serialized, so selection reads back false after deserialization.
        /// </summary>
        public bool IsSelected { get; set; }
    }
}
