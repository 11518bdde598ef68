/*
 * Country lookup record that adds a GST value, an ISO currency code and a flag, and has no Merge
 * override of its own.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
  [ProtoContract]
  public class Country : BaseClass
  {

    [ProtoMember(1)]
    public decimal GSTValue { get; set; }
    [ProtoMember(2)]
    public string ISOCurrencyCode { get; set; }
    [ProtoMember(3)]
    public bool IsETG { get; set; }

  }
}
