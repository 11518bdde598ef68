/*
 * Facility type lookup carrying a free waiting time. Merge copies that value from another
 * FacilityType before calling the base merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
  [ProtoContract]
  public class FacilityType : BaseClass
  {
    [ProtoMember(1)]
    public int FreeWaitingTime { get; set; }

    public override void Merge(BaseClass actualObject)
    {
      FacilityType ft = (FacilityType)actualObject;
      FreeWaitingTime = ft.FreeWaitingTime;
      base.Merge(actualObject);
    }
  }
}
