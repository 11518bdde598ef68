using System;
using System.Linq;
using SLib;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Stop rate per port, with an optional vehicle type; Rate is a decimal so amounts keep exact
    /// cents.
    /// </summary>
    [ProtoContract]
    public class StopRate : BaseClass
    {
        /// <summary>
        /// Port Reference
        /// </summary>
        [ProtoMember(1)]
        public long RefPort { get; set; }
        /// <summary>
        /// Vehicle Type Reference
        /// </summary>
        [ProtoMember(2)]
        public long? RefVehicleType { get; set; }
        /// <summary>
        /// Rate
        /// </summary>
        [ProtoMember(3)]
        public decimal Rate { get; set; }

        /// <summary>
        /// Performs a modified merge from the provided object
        /// </summary>
        /// <param name="actualObject">Object to be merged</param>
        public override void Merge(BaseClass actualObject)
        {
            // Throws InvalidCastException when merged from any other BaseClass subtype.
            StopRate o = (StopRate)actualObject;

            RefPort = o.RefPort;
            // A null vehicle type is copied as null, overwriting any existing value.
            RefVehicleType = o.RefVehicleType;
            Rate = o.Rate;
            base.Merge(actualObject);
        }
    }
}
