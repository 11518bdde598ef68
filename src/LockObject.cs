/*
 * Record of a lock held by one user on an object named by type, id and number, with the user's
 * login for display.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class LockObject : BaseClass, SLib.IIsSelected
    {
        [ProtoMember(1)]
        public string LockObjectType { get; set; }
        [ProtoMember(2)]
        public long LockObjectID { get; set; }
        [ProtoMember(3)]
        public string LockObjectNumber { get; set; }
        [ProtoMember(4)]
        public long RefUser { get; set; }
        [ProtoMember(5)]
        public string UserLogin { get; set; }
        /// <summary>
        /// Unlike the IsSelected members of the other types, this one is tagged, so selection
        /// survives serialization.
        /// </summary>
        [ProtoMember(6)]
        public bool IsSelected { get; set; }
    }
}
