/*
 * Passenger priority lookup with no members of its own. Merge casts the argument and then calls
 * the base merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
  [ProtoContract]
  public class PassengerPriority : BaseClass
  {
    public override void Merge(BaseClass actualObject)
    {
      PassengerPriority pp = (PassengerPriority)actualObject;
      base.Merge(actualObject);
    }
  }
}
