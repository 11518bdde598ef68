/*
 * Shared record linking a port to a vehicle type, with the user reference kept alongside; it is
 * serialized through protobuf-net tags 1 to 3.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class AllowedPortVehicleType : BaseClass
    {
        [ProtoMember(1)]
        public long? RefPort { get; set; }

        [ProtoMember(2)]
        public long? RefVehicleType { get; set; }

        [ProtoMember(3)]
        public long? RefUser { get; set; }

        /// <summary>
        /// Copies only RefPort and RefVehicleType before the base fields, so RefUser keeps its
        /// current value.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            AllowedPortVehicleType newObj = (AllowedPortVehicleType)actualObject;
            RefPort = newObj.RefPort;
            RefVehicleType = newObj.RefVehicleType;
            base.Merge(actualObject);
        }
    }
}
