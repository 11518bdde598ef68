/*
 * Rate record for one client and vehicle type with nullable Rate and DefaultRate; there is no
 * Merge override, so BaseClass alone handles merging.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ClientStopRate : BaseClass
    {
        [ProtoMember(1)]
        public long RefClient { get; set; }
        
        [ProtoMember(2)]
        public long RefVehicleType { get; set; }

        [ProtoMember(3)]
        public decimal? Rate { get; set; }

        [ProtoMember(4)]
        public decimal? DefaultRate { get; set; }
    }
}
