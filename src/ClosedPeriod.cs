/*
 * Protobuf record of a nullable port reference, a date, a remark and an invoiced flag.
 */
using System;
using Newtonsoft.Json;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ClosedPeriod : BaseClass
    {
        [ProtoMember(1)]
        public long? RefPort { get; set; }

        [ProtoMember(2)]
        public DateTime Date { get; set; }

        [ProtoMember(3)]
        public string Remark { get; set; }

        [ProtoMember(4)]
        public bool IsInvoiced { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            // None of the four declared fields is copied; after the cast only the base Merge runs,
            // so RefPort, Date, Remark and IsInvoiced keep this object's values.
            ClosedPeriod actual = (ClosedPeriod)actualObject;
            base.Merge(actualObject);
        }
    }
}
