/*
 * Holds protobuf-serialisable criteria for an issue register search: a required port id, a
 * required date range, and optional client, chauffeur, user and issue reason filters given as ids
 * or text.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class IssueRegisterFilterUserObject
    {
        [ProtoMember(1)]
        public long PortId { get; set; }
        [ProtoMember(2)]
        public long? ClientId { get; set; }
        [ProtoMember(3)]
        public string ClientAccountNumber { get; set; }
        [ProtoMember(4)]
        public long? ChauffeurId { get; set; }
        [ProtoMember(5)]
        public string ChauffeurName { get; set; }
        [ProtoMember(6)]
        public long? UserId { get; set; }
        [ProtoMember(7)]
        public string UserName { get; set; }
        [ProtoMember(8)]
        public long? IssueReasonId { get; set; }
        /// <summary>
        /// Owner sits between fields 8 and 9 but has no ProtoMember tag, so the numbering skips it
        /// and it is not serialised.
        /// </summary>
        public UserObject Owner { get; set; }
        [ProtoMember(9)]
        public DateTime DateFrom { get; set; }
        [ProtoMember(10)]
        public DateTime DateTo { get; set; }
        [ProtoMember(11)]
        public long? RefUser { get; set; }
    }
}
