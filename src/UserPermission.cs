/*
 * User permission lookup with no members of its own. Merge casts the argument and then calls the
 * base merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
  [ProtoContract]
  public class UserPermission : BaseClass
  {
    public override void Merge(BaseClass actualObject)
    {
      UserPermission p = (UserPermission)actualObject;
      base.Merge(actualObject);
    }
  }
}
