/*
 * Protobuf-net contract derived from BaseClass; it serializes only the base's members.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Brand : BaseClass
    {
    }
}
