/*
 * Protobuf-serializable account application record that adds company, passenger and
 * passenger-address details to the fields it inherits from BaseClass. It has no Merge override, so
 * BaseClass.Merge copies only the inherited fields and leaves every property here unchanged.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Overrides Account entity
    /// - Remove properties which are not implemented in our account specs.
    /// </summary>
    [ProtoContract]
    public class AccountApplicationModel : BaseClass
    {

        #region Account
        /// <summary>
        /// Tag numbers identify fields on the wire, so renumbering any of them stops previously
        /// serialized data from mapping back to these properties.
        /// </summary>
        [ProtoMember(1)]
        public string AccountName { get; set; }

        [ProtoMember(2)]
        public string RegisteredCompanyName { get; set; }

        [ProtoMember(3)]
        public string ABN { get; set; }

        [ProtoMember(4)]
        public string BusinessTradingName { get; set; }

        [ProtoMember(5)]
        public string StreetAddress { get; set; }

        [ProtoMember(6)]
        public string PostalAddressDetails { get; set; }

        #endregion

        #region Passenger
        [ProtoMember(7)]
        public string PassengerEmail { get; set; }

        [ProtoMember(8)]
        public string PassengerFirstName { get; set; }

        [ProtoMember(9)]
        public string PassengerTelephoneNo { get; set; }

        /// <summary>
        /// Nullable references such as RefBrand, PassengerId, PortId and RegionId stay null when
        /// unset, so an absent reference can be told apart from 0.
        /// </summary>
        [ProtoMember(10)]
        public long? RefBrand { get; set; }

        [ProtoMember(11)]
        public long? PassengerId { get; set; }

        [ProtoMember(12)]
        public long? PortId { get; set; }

        /// <summary>
        /// StartDate is nullable, so an unset date is left out of the message rather than written
        /// as DateTime.MinValue.
        /// </summary>
        [ProtoMember(13)]
        public DateTime? StartDate { get; set; }

        [ProtoMember(14)]
        public string AccountNumber { get; set; }

        [ProtoMember(15)]
        public long? RegionId { get; set; }

        [ProtoMember(16)]
        public string PassengerLastName { get; set; }

        [ProtoMember(17)]
        public string PassengerMobileNo { get; set; }

        #endregion

        #region remove this properties
        [ProtoMember(18)]
        public string ContactToRemove { get; set; }
        #endregion

        #region Passenger Address
        [ProtoMember(19)]
        public long? RefState { get; set; }

        [ProtoMember(20)]
        public long? RefSuburb { get; set; }

        [ProtoMember(21)]
        public string PostCode { get; set; }
        #endregion

    }
}
