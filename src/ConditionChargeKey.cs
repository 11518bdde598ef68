/*
 * Extends BaseChargeKey with a port reference and that port's full description for protobuf
 * serialization.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
  [ProtoContract]
  public class ConditionChargeKey : BaseChargeKey
  {
    [ProtoMember(1)]
    public long RefPort { get; set; }
    [ProtoMember(2)]
    public string FullPortDescription { get; set; }
  }
}
