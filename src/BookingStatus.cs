/*
 * Protobuf-net contract subtype of BaseClass that adds no fields of its own.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingStatus : BaseClass
    {
    }
}
