/*
 * A BaseClass protobuf contract with no members beyond those BaseClass declares.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingStatusTransition : BaseClass
    {
    }
}
