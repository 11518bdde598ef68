/*
 * Credit card type lookup with no members of its own. Merge casts the argument, which throws for a
 * non-CreditCardType, and then calls the base merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class CreditCardType : BaseClass
    {
        public override void Merge(BaseClass actualObject)
        {
            CreditCardType ct = (CreditCardType)actualObject;
            base.Merge(actualObject);
        }
    }
}
