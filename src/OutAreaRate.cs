/*
 * Holds an out-of-area rate for a port, with a nullable vehicle type reference. Merge copies the
 * port, vehicle type and rate from another OutAreaRate before the base class merges its own state.
 * Any other argument type fails the cast.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OutAreaRate : BaseClass
    {
        [ProtoMember(1)]
        public long RefPort { get; set; }
        [ProtoMember(2)]
        public long? RefVehicleType { get; set; }
        [ProtoMember(3)]
        public decimal Rate { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            OutAreaRate o = (OutAreaRate)actualObject;
            this.RefPort = o.RefPort;
            this.RefVehicleType = o.RefVehicleType;
            this.Rate = o.Rate;
            base.Merge(actualObject);
        }
    }
}
