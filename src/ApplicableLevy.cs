using System;
using System.Linq;
using SLib;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Levy applicability keyed by port and vehicle type; field numbers 1 and 2 are fixed on the
    /// wire.
    /// </summary>
    [ProtoContract]
    public class ApplicableLevy : BaseClass
    {
        /// <summary>
        /// Provides access to the associated reference id of the Port, provided via the second layer merge
        /// </summary>
        [ProtoMember(1)]
        public long RefPort { get; set; }
        /// <summary>
        /// Provides access to the associated reference id of the Vehicle Type, provided via the second layer merge
        /// </summary>
        [ProtoMember(2)]
        public long RefVehicleType { get; set; }

        /// <summary>
        /// Performs a modified merge from the provided object
        /// </summary>
        /// <param name="actualObject">Object to be merged</param>
        public override void Merge(BaseClass actualObject)
        {
            // The cast throws InvalidCastException if a different BaseClass subtype is passed in.
            ApplicableLevy o = (ApplicableLevy)actualObject;

            // Both references are copied before the base merge, so base state is applied last.
            RefPort = o.RefPort;
            RefVehicleType = o.RefVehicleType;

            base.Merge(actualObject);
        }
    }
}
