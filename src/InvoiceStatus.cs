/*
 * Invoice status lookup with no members of its own. Merge casts the argument and then calls the
 * base merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
  [ProtoContract]
  public class InvoiceStatus : BaseClass
  {
    public override void Merge(BaseClass actualObject)
    {
      InvoiceStatus ist = (InvoiceStatus)actualObject;
      base.Merge(actualObject);
    }
  }
}
