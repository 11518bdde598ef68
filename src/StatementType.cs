using System;
using System.Linq;
using SLib;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Represents a statement type.
    /// </summary>
    [ProtoContract]
    public class StatementType : BaseClass
    {
        /// <summary>
        /// Performs a modified merge from the provided object
        /// </summary>
        /// <param name="actualObject">Object to be merged</param>
        public override void Merge(BaseClass actualObject) { StatementType qin = (StatementType)actualObject; base.Merge(actualObject); }
    }
}
