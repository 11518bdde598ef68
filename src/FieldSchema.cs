/*
 * Serializable description of one data field for protobuf transfer: its name, type name, size,
 * nullability, and numeric precision and scale. It has no Merge override.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class FieldSchema : BaseClass
    {
        [ProtoMember(1)]
        public string Name { get; set; }
        [ProtoMember(2)]
        public string Type { get; set; }
        [ProtoMember(3)]
        public int Size { get; set; }
        [ProtoMember(4)]
        public bool IsNullable { get; set; }
        [ProtoMember(5)]
        public int NumericPrecision { get; set; }
        [ProtoMember(6)]
        public int NumericScale { get; set; }
    }
}
