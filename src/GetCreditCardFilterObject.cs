/*
 * Carries optional credit card lookup keys (client account, passenger, card id, card number) as
 * protobuf fields 1 to 4; nullable ids can be left unset.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Filter for credit card lookups. PAS-004250
    /// </summary>
    [ProtoContract]
    public class GetCreditCardFilterObject
    {
        [ProtoMember(1)]
        public long? RefClientAccount { get; set; }
        [ProtoMember(2)]
        public long? RefPassenger { get; set; }
        [ProtoMember(3)]
        public long? CardID { get; set; }
        [ProtoMember(4)]
        public string CardNo { get; set; }
    }
}
