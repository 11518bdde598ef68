/*
 * A BaseClass protobuf contract with no fields beyond the base's.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Invoice : BaseClass
    {
    }
}
