/*
 * Protobuf-net contract subtype of BaseClass declaring no extra members of its own.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ChauffeurStatus : BaseClass
    {
    }
}
