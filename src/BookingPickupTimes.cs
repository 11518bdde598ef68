/*
 * Pickup time held in a numbered slot for a booking, with a Merge that copies these values onto an
 * existing instance.
 */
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
        /// Copies RefBooking, PickupTime and SlotNo, then the base fields.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            // The cast throws InvalidCastException for any other BaseClass subtype.
            BookingPickupTimes o = (BookingPickupTimes)actualObject;
            RefBooking = o.RefBooking;
            PickupTime = o.PickupTime;
            SlotNo = o.SlotNo;
            base.Merge(actualObject);
        }
        #endregion

    }
}
