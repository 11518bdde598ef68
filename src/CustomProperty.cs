/*
 * Property definition linking an optional property type to an optional owner, with an optional
 * sequence number.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class CustomProperty : BaseClass
    {
        [ProtoMember(1)]
        public long? RefCustomPropertyType { get; set; }
        [ProtoMember(2)]
        public long? RefCustomPropertyOwner { get; set; }
        [ProtoMember(3)]
        public int? SequenceNumber { get; set; }	
        public override void Merge(BaseClass actualObject)
        {
            var o = (CustomProperty)actualObject;
            // Base members are copied first, then the two references and the sequence number, so
            // nulls in the source overwrite existing values.
            base.Merge(actualObject);
            this.RefCustomPropertyOwner = o.RefCustomPropertyOwner;
            this.RefCustomPropertyType = o.RefCustomPropertyType;
            this.SequenceNumber = o.SequenceNumber;
        }
    }
}
