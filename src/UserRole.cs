/*
 * Serializes a role whose permission ids are held in one delimited string.
 */
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class UserRole : BaseClass
    {
        [ProtoMember(1)]
        public string UserPermissionDelimitedIDs { get; set; }
    }
}
