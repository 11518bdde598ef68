/*
 * Serializable port record holding location, contact, banking and levy settings, with references
 * to a state, suburb, country, time zone and a client. Merge copies only the country reference and
 * the two levy fields from another Port before calling the base merge. Every other field keeps
 * this object's values.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Port : BaseClass
    {
        [ProtoMember(1)]
        public long? RefState { get; set; }
        [ProtoMember(2)]
        public bool IsInternational { get; set; }
        [ProtoMember(3)]
        public bool EtgFlag { get; set; }
        [ProtoMember(4)]
        public string PortDescription { get; set; }
        [ProtoMember(5)]
        public string PortIds { get; set; }
        [ProtoMember(6)]
        public string AddressDescription { get; set; }
        [ProtoMember(7)]
        public string AddressLine { get; set; }
        [ProtoMember(8)]
        public long? RefSuburb { get; set; }
        /// <summary>
        /// Longitude and Latitude are doubles, so an unset coordinate reads as 0 rather than null.
        /// </summary>
        [ProtoMember(9)]
        public double Longitude { get; set; }
        [ProtoMember(10)]
        public double Latitude { get; set; }
        [ProtoMember(11)]
        public long? RefCountry { get; set; }
        [ProtoMember(12)]
        public long? RefInterFleetClient { get; set; }
        [ProtoMember(13)]
        public string BankName { get; set; }
        [ProtoMember(14)]
        public string BSBNumber { get; set; }
        [ProtoMember(15)]
        public string BankAccountName { get; set; }
        [ProtoMember(16)]
        public string ABNNumber { get; set; }
        /// <summary>
        /// Tag numbers set the protobuf field numbers, and 17 is not assigned in this class. A new
        /// member needs a number that no member here uses.
        /// </summary>
        [ProtoMember(18)]
        public string PostCode { get; set; }
        [ProtoMember(19)]
        public string Email { get; set; }
        [ProtoMember(20)]
        public string Telephone { get; set; }
        [ProtoMember(21)]
        public string Fax { get; set; }
        [ProtoMember(22)]
        public long? RefTimeZone { get; set; }
        [ProtoMember(23)]
        public long OrderNo { get; set; }
        [ProtoMember(24)]
        public string SwiftCode { get; set; }
        [ProtoMember(25)]
        public string AccountNumber { get; set; }
        [ProtoMember(26)]
        public string EftUserIdNo { get; set; }
        [ProtoMember(27)]
        public string CompanyName { get; set; }
        [ProtoMember(28)]
        public string SuburbDescription { get; set; }
        [ProtoMember(29)]
        public string LocalManager { get; set; }
        [ProtoMember(30)]
        public bool AutoVerify { get; set; }
        [ProtoMember(31)]
        public bool IsPercentageLevyApplied { get; set; }
        [ProtoMember(32)]
        public decimal MaxLevyApplied { get; set; }
        [ProtoMember(33)]
        public string Ledger { get; set; }
        
        /// <summary>
        /// Casts first, so a non-Port argument throws InvalidCastException and a null argument
        /// throws NullReferenceException at the first read.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            Port po = (Port)actualObject;
            RefCountry = po.RefCountry;
            IsPercentageLevyApplied = po.IsPercentageLevyApplied;
            MaxLevyApplied = po.MaxLevyApplied;
            base.Merge(actualObject);
        }
    }
}
