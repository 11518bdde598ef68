/*
 * A free waiting duration for one combination of zone rate key, facility type and vehicle type;
 * the duration may be null.
 */
namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract()]
    public class ZoneWaitingTime : BaseClass
    {
        [ProtoBuf.ProtoMember(1)]
        public long RefZoneRateKey { get; set; }

        [ProtoBuf.ProtoMember(2)]
        public long RefFacilityType { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public long RefVehicleType { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public int? FreeWaitingDuration { get; set; }
    }
}
