/*
 * A BaseClass protobuf contract adding no fields beyond those of BaseClass.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Client : BaseClass
    {
    }
}
