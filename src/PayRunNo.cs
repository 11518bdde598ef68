/*
 * Describes a pay run for one port: its numbers, the range from DateFrom to DateTo, and the user
 * reference. PayRunNumber and PayRun_No are separate fields with their own tags.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class PayRunNo : BaseClass
    {
        [ProtoMember(1)]
        public long PayRunNumber { get; set; }
        [ProtoMember(2)]
        public long PayRun_No { get; set; }
        [ProtoMember(3)]
        public DateTime DateFrom { get; set; }
        [ProtoMember(4)]
        public DateTime DateTo { get; set; }
        [ProtoMember(5)]
        public long RefPort { get; set; }
        [ProtoMember(6)]
        public long RefUser { get; set; }
    }
}
