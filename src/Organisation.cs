/*
 * Protobuf contract subtype of BaseClass that declares no members or overrides.
 */
using Newtonsoft.Json;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Organisation : BaseClass
    {
    }
}
