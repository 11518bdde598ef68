/*
 * Holds a free waiting duration for one rate key, facility type and vehicle type. Only the
 * duration is nullable.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class RateWaitingTime : BaseClass
    {
        [ProtoMember(1)]
        public long RefRateKey { get; set; }
        [ProtoMember(2)]
        public long RefFacilityType { get; set; }
        [ProtoMember(3)]
        public int? FreeWaitingDuration { get; set; }
        [ProtoMember(4)]
        public long RefVehicleType { get; set; }
    }
}
