/*
 * Protobuf record of a dated set under a rate-key reference, with a required start date and an
 * optional end date.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class OffloadRateSet : BaseClass
    {
        [ProtoMember(1)]
        public long RefOffloadRateKey { get; set; }

        [ProtoMember(2)]
        public DateTime StartDate { get; set; }

        [ProtoMember(3)]
        public DateTime? EndDate { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            // Copies the key reference and both dates, so a null EndDate on the source clears this
            // object's end date.
            OffloadRateSet actual = (OffloadRateSet)actualObject;

            this.RefOffloadRateKey = actual.RefOffloadRateKey;
            this.StartDate = actual.StartDate;
            this.EndDate = actual.EndDate;

            base.Merge(actualObject);
        }
    }
}
