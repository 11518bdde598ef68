/*
 * Payment type lookup with no members of its own. Merge casts the argument and then calls the base
 * merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
  [ProtoContract]
  public class PaymentType : BaseClass
  {
    public override void Merge(BaseClass actualObject)
    {
      PaymentType pt = (PaymentType)actualObject;
      base.Merge(actualObject);
    }
  }
}
