/*
 * Base of a charge-key family that protobuf-net serializes polymorphically. Each ProtoInclude tag
 * from 2000 to 2005 marks its concrete subtype on the wire and must stay tied to that type.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    [ProtoInclude(2000, typeof(ConditionChargeKey))]
    [ProtoInclude(2001, typeof(OffloadConditionChargeKey))]
    [ProtoInclude(2002, typeof(RateKey))]
    [ProtoInclude(2003, typeof(ZoneRateKey))]
    [ProtoInclude(2004, typeof(PersonChargeKey))]
    [ProtoInclude(2005, typeof(OffloadZoneRateKey))]
    public class BaseChargeKey : BaseClass
    {
        #region Property

        [ProtoMember(1)]
        public String ChargeKeyBase { get; set; }

        #endregion

        #region Methods
        /// <summary>
        /// Throws InvalidCastException unless given a BaseChargeKey. It copies ChargeKeyBase, then
        /// the BaseClass fields.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            BaseChargeKey o = (BaseChargeKey)actualObject;

            ChargeKeyBase = o.ChargeKeyBase;

            base.Merge(actualObject);
        }

        #endregion

    }
    
}
