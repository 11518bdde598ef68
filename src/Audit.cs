/*
 * Carries one audit record through protobuf: who made a change (user reference and name), which
 * entity, object, table and field it touched, when it happened, and the field's old and new value,
 * text and label as strings. Each property has a fixed ProtoMember tag from 1 to 14, so
 * renumbering or reusing a tag would stop data already serialized from reading back into the same
 * properties.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Audit : BaseClass
    {
        [ProtoMember(1)]
        public long? RefUser { get; set; }
        [ProtoMember(2)]
        public string EntityName { get; set; }
        [ProtoMember(3)]
        public long? EntityId { get; set; }
        [ProtoMember(4)]
        public long? ObjectId { get; set; }
        [ProtoMember(5)]
        public DateTime? AuditDate { get; set; }
        [ProtoMember(6)]
        public string TableName { get; set; }
        [ProtoMember(7)]
        public string FieldName { get; set; }
        [ProtoMember(8)]
        public string OldValue { get; set; }
        [ProtoMember(9)]
        public string NewValue { get; set; }
        [ProtoMember(10)]
        public string OldText { get; set; }
        [ProtoMember(11)]
        public string NewText { get; set; }
        [ProtoMember(12)]
        public string OldLabel { get; set; }
        [ProtoMember(13)]
        public string NewLabel { get; set; }
        [ProtoMember(14)]
        public string UserName { get; set; }
    }
}
