/*
 * Protobuf contract subtype of BaseClass whose Merge casts the argument to its own type and then
 * calls the base Merge.
 */
using Newtonsoft.Json;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
   [ProtoContract]
    public class UndispatchedGridType : BaseClass
    {
       public override void Merge(BaseClass actualObject)
       {
           UndispatchedGridType actual = (UndispatchedGridType)actualObject;
           base.Merge(actualObject);
       }
    }
}
