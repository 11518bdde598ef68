/*
 * Protobuf-net contract deriving from BaseClass; it declares no fields beyond the base's.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingPointType : BaseClass
    {
    }
}
