using System;
using SLib;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingPickupTimes : BaseClass
    {
        #region Constructor
        #endregion

        #region Properties Fields

        [ProtoMember(1)]
        public long? RefBooking { get; set; }

        [ProtoMember(2)]
        public DateTime? PickupTime { get; set; }

        [ProtoMember(3)]
        public int SlotNo { get; set; }
        #endregion


        #region Functions

        /// <summary>
        /// Copies only RefBooking and PickupTime; SlotNo is left unchanged and base.Merge is not
        /// called.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            BookingPickupTimes notice = (BookingPickupTimes)actualObject;
            RefBooking = notice.RefBooking;
            PickupTime = notice.PickupTime;
        }
        #endregion

    }
}
