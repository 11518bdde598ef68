/*
 * Serializes a user account: login, password, email, first and second names, mobile and phone
 * numbers, and an optional home port reference. Role and port ids are held in two DelimitedIDs
 * strings under tags 1 and 2.
 */
using SLib;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class User : BaseClass
    {
        [ProtoMember(1)]
        public string UserRoleDelimitedIDs { get; set; }
        [ProtoMember(2)]
        public string PortDelimitedIDs { get; set; }
        [ProtoMember(3)]
        public string Login { get; set; }
        [ProtoMember(4)]
        public string Password { get; set; }
        [ProtoMember(5)]
        public string Email { get; set; }
        [ProtoMember(6)]
        public string FirstName { get; set; }
        [ProtoMember(7)]
        public string SecondName { get; set; }
        [ProtoMember(8)]
        public long? RefHomePort { get; set; }

        [ProtoMember(9)]
        public string Mobile { get; set; }

        [ProtoMember(10)]
        public string Phone { get; set; }
    }
}
