/*
 * Passenger sensitivity level lookup with no members of its own. Merge casts the argument and then
 * calls the base merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
  [ProtoContract]
  public class PassengerSensitivityLevel : BaseClass
  {
    public override void Merge(BaseClass actualObject)
    {
      PassengerSensitivityLevel psl = (PassengerSensitivityLevel)actualObject;
      base.Merge(actualObject);
    }
  }
}
