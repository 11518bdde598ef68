/*
 * Adds no fields to BaseClass. Merge casts to Sundry, so an object of any other type throws, and
 * otherwise it calls the base merge.
 */
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Sundry : BaseClass
    {
        public override void Merge(BaseClass actualObject)
        {
            var o = (Sundry)actualObject;
            base.Merge(actualObject);
        }
    }
}
