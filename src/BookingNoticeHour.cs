/*
 * Per port and vehicle type, records whether bookings are available and two hour values for new
 * and modified bookings, serialized through tags 1 to 6.
 */
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingNoticeHour : BaseClass
    {
        #region Constructor
        #endregion

        #region Properties

        [ProtoMember(1)]
        public long RefPort { get; set; }

        [ProtoMember(2)]
        public long RefVehicleType { get; set; }

        [ProtoMember(3)]
        public bool IsAvailable { get; set; }

        /// <summary>
        /// Both hour values are plain ints with no range check here.
        /// </summary>
        [ProtoMember(4)]
        public int NewBookingHour { get; set; }

        [ProtoMember(5)]
        public int ModifyBookingHour { get; set; }

        [ProtoMember(6)]
        public long RefUser { get; set; }

        #endregion Properties

        #region Privates

        #endregion

        #region Functions

        public override void Merge(BaseClass actualObject)
        {
            // The cast throws InvalidCastException if a different BaseClass subtype is passed.
            BookingNoticeHour notice = (BookingNoticeHour)actualObject;
            RefPort = notice.RefPort;
            RefVehicleType = notice.RefVehicleType;
            IsAvailable = notice.IsAvailable;
            NewBookingHour = notice.NewBookingHour;
            ModifyBookingHour = notice.ModifyBookingHour;
            RefUser = notice.RefUser;
            // CreatedOn and UpdatedOn are copied here explicitly before base.Merge runs.
            CreatedOn = notice.CreatedOn;
            UpdatedOn = notice.UpdatedOn;
            base.Merge(actualObject);
        }
        #endregion
    }
}
