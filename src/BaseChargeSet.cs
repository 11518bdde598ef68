/*
 * Serializable base for the charge-set types: it holds a start date, an optional end date and a
 * port reference. It also registers six subclasses, so protobuf-net can round-trip any of them
 * through a BaseChargeSet reference.
 */
using ProtoBuf;
using System;
using JalneNia.CommonClasses;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// protobuf-net stores these tags to recognise which subclass was written, so they must stay
    /// distinct from member tags 1 to 3 and must not change.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(1000, typeof(ConditionChargeSet))]
    [ProtoInclude(1001, typeof(OffloadConditionChargeSet))]
    [ProtoInclude(1002, typeof(ZoneRateSet))]
    [ProtoInclude(1003, typeof(OffloadZoneRateSet))]
    [ProtoInclude(1004, typeof(PersonChargeSet))]
    [ProtoInclude(1005, typeof(RateSet))]

    public class BaseChargeSet : BaseClass
    {
        #region Editable Members

        [ProtoMember(1)]
        public DateTime StartDate { get; set; }

        [ProtoMember(2)]
        public DateTime? EndDate { get; set; }

        [ProtoMember(3)]
        public long? RefPort { get; set; }
        #endregion

        #region Operations

        /// <summary>
        /// Copies both dates from the source, then defers to BaseClass.Merge; a non-BaseChargeSet
        /// argument throws InvalidCastException.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            BaseChargeSet o = (BaseChargeSet)actualObject;

            StartDate = o.StartDate;
            EndDate = o.EndDate;

            base.Merge(actualObject);

        }
        #endregion
    }
}
