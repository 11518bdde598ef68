/*
 * BaseClass protobuf contract adding first and last name as member tags 1 and 2.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Chauffeur : BaseClass
    {
        [ProtoMember(1)]
        public string FirstName { get; set; }
        [ProtoMember(2)]
        public string LastName { get; set; }
    }
}
