/*
 * Protobuf record of four decimal person rates for one vehicle type within a person charge set,
 * plus an IsUpdated flag.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class PersonChargeRate : BaseClass
    {
        [ProtoMember(1)]
        public long RefPersonChargeSet { get; set; }

        [ProtoMember(2)]
        public long RefVehicleType { get; set; }

        /// <summary>
        /// The four rates are non-nullable decimals, so an unset rate reads as 0.
        /// </summary>
        [ProtoMember(3)]
        public decimal PersonRate1 { get; set; }

        [ProtoMember(4)]
        public decimal PersonRate2 { get; set; }

        [ProtoMember(5)]
        public decimal PersonRate3 { get; set; }

        [ProtoMember(6)]
        public decimal PersonRate4 { get; set; }
        
        /// <summary>
        /// No ProtoMember attribute, so protobuf serialisation skips this flag, and Merge leaves it
        /// unchanged.
        /// </summary>
        public bool IsUpdated { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            PersonChargeRate actual = (PersonChargeRate)actualObject;
            // Copies all six serialised fields, then calls the base Merge.
            this.RefPersonChargeSet = actual.RefPersonChargeSet;
            this.RefVehicleType = actual.RefVehicleType;
            this.PersonRate1 = actual.PersonRate1;
            this.PersonRate2 = actual.PersonRate2;
            this.PersonRate3 = actual.PersonRate3;
            this.PersonRate4 = actual.PersonRate4;
            base.Merge(actualObject);
        }
    }
}
