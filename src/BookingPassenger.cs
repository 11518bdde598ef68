/*
 * Passenger details attached to a booking, serialized through protobuf-net tags 1 to 17, plus a
 * selection flag for list use.
 */
using SLib;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingPassenger : BaseClass, IIsSelected
    {
        #region Constructor
        #endregion

        #region Properties
        /// <summary>
        /// Tag numbers must stay stable: data already serialized is read back by number, so
        /// renumbering or reusing a tag mismatches fields.
        /// </summary>
        [ProtoMember(1)]
        public long RefBooking { get; set; }

        [ProtoMember(2)]
        public long RefPassenger { get; set; }

        [ProtoMember(3)]
        public long? PassengerRefContactTitle { get; set; }

        [ProtoMember(4)]
        public string PassengerFirstName { get; set; }

        [ProtoMember(5)]
        public string PassengerLastName { get; set; }

        [ProtoMember(6)]
        public string PassengerSuburbDescription { get; set; }

        [ProtoMember(7)]
        public string PassengerAddressLine { get; set; }

        [ProtoMember(8)]
        public string PassengerPhoneNo { get; set; }

        [ProtoMember(9)]
        public string PassengerSpecialInstructions { get; set; }

        [ProtoMember(10)]
        public string PassengerEmail { get; set; }

        [ProtoMember(11)]
        public short PassengerAge { get; set; }

        [ProtoMember(12)]
        public string PassengerGender { get; set; }

        [ProtoMember(13)]
        public string PassengerUQEmail { get; set; }

        [ProtoMember(14)]
        public bool PassengerUnder18 { get; set; }
        [ProtoMember(15)]
        public string PassengerMobileAustralia { get; set; }

        #endregion
        /// <summary>
        /// Tags 16 and 17 continue the numbering after the region closes.
        /// </summary>
        [ProtoMember(16)]
        public string PassengerMiddleName { get; set; }

        [ProtoMember(17)]
        public string PassengerNativeLanguage { get; set; }

        /// <summary>
        /// Has no ProtoMember attribute, so selection is not serialized and reads back false.
        /// </summary>
        public bool IsSelected
        {
            get;
            set;
        }
    }
}
