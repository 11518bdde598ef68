/*
 * Protobuf-net contract derived from BaseClass that declares no members of its own.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Contractor : BaseClass
    {
    }
}
