/*
 * Protobuf record of a registered issue: reference number, booking, client and reason-code
 * references, issue and explanation text, register date, and the causing user's id, type and name.
 */
using System;
using Newtonsoft.Json;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class IssueRegister : BaseClass
    {
        [ProtoMember(1)]
        public long ReferenceNo { get; set; }

        [ProtoMember(2)]
        public long RefBooking { get; set; }

        [ProtoMember(3)]
        public long RefClient { get; set; }

        [ProtoMember(4)]
        public long RefIssueReasonCode { get; set; }

        [ProtoMember(5)]
        public string Issue { get; set; }

        [ProtoMember(6)]
        public string Explanation { get; set; }

        [ProtoMember(7)]
        public DateTime RegisterDate { get; set; }

        [ProtoMember(8)]
        public long CausedUser { get; set; }

        [ProtoMember(9)]
        public string UserType { get; set; }

        [ProtoMember(10)]
        public string UserName { get; set; }


        public override void Merge(BaseClass actualObject)
        {
            // None of the ten declared fields is copied; after the cast only the base Merge runs,
            // so this object keeps its own issue data.
            IssueRegister actual = (IssueRegister)actualObject;
            base.Merge(actualObject);
        }
    }
}
