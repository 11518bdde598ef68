/*
 * Reason-code lookup with no members of its own; merging is left to BaseClass after a
 * type-checking cast.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class IssueReasonCode : BaseClass
    {
        public override void Merge(BaseClass actualObject)
        {
            var o = (IssueReasonCode)actualObject;
            base.Merge(actualObject);
        }
    }
}
