/*
 * Holds one offload condition charge within a charge set: a rate and an optional offload cost for
 * two suburb references, a vehicle type and a port, plus the user reference. Merge copies every
 * tagged field from another instance and then lets the base class copy its own state. IsUpdated is
 * neither tagged nor merged.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadConditionCharge : BaseClass
    {
        [ProtoMember(1)]
        public long RefOffloadConditionChargeSet { get; set; }
        [ProtoMember(2)]
        public long RefSuburb1 { get; set; }
        [ProtoMember(3)]
        public long RefSuburb2 { get; set; }
        [ProtoMember(4)]
        public long RefVehicleType { get; set; }
        [ProtoMember(5)]
        public decimal Rate { get; set; }
        [ProtoMember(6)]
        public long RefUser { get; set; }
        [ProtoMember(7)]
        public long RefPort { get; set; }
        [ProtoMember(8)]
        public decimal? OffloadCost { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            // A non-OffloadConditionCharge argument throws InvalidCastException here. A null
            // argument passes the cast but throws NullReferenceException at the first field read.
            OffloadConditionCharge o = (OffloadConditionCharge)actualObject;
            this.RefOffloadConditionChargeSet = o.RefOffloadConditionChargeSet;
            this.RefSuburb1 = o.RefSuburb1;
            this.RefSuburb2 = o.RefSuburb2;
            this.RefVehicleType = o.RefVehicleType;
            this.RefPort = o.RefPort;
            this.RefUser = o.RefUser;
            this.Rate = o.Rate; this.OffloadCost = o.OffloadCost;
            base.Merge(actualObject);
        }
        /// <summary>
        /// Not serialized and not copied by Merge, so it keeps whatever value this instance already
        /// had.
        /// </summary>
        public bool IsUpdated { get; set; }
    }
}
