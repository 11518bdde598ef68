/*
 * Contact title lookup type with no members of its own. Its Merge only casts the argument and then
 * calls the base merge.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
  [ProtoContract]
  public class ContactTitle : BaseClass
  {
    public override void Merge(BaseClass actualObject)
    {
      ContactTitle ct = (ContactTitle)actualObject;
      base.Merge(actualObject);
    }
  }
}
