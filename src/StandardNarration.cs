using ProtoBuf;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Designed to store the standard narration string. Ref: PAS-003306: Standardisation of Unpaid cab fare BPTI
    /// </summary>
    [ProtoContract]
    public class StandardNarration : BaseClass
    {
        /// <summary>
        /// Serialised as protobuf field 1; the number is part of the wire format, so it must not be
        /// reused or renumbered.
        /// </summary>
        [ProtoMember(1)]
        public long? RefPort { get; set; }
    }
}
