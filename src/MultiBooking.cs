/*
 * Describes a multi-booking entry with booking and frequency references, a date range, booking
 * number, client text, DOW string and comments. Its Merge copies these serialized members.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
	[ProtoContract]
	public class MultiBooking : BaseClass, SLib.IIsSelected
	{
		#region Editable Members

        [ProtoMember(1)]
        public long? RefBooking { get; set; }

        [ProtoMember(2)]
        public long? RefFrequency { get; set; }

        [ProtoMember(3)]
        public DateTime? StartDate { get; set; }

        [ProtoMember(4)]
        public DateTime? EndDate { get; set; }

        [ProtoMember(5)]
        public string BookingNumber { get; set; }

        [ProtoMember(6)]
        public string ClientDescrption { get; set; }

        [ProtoMember(7)]
        public string DOW { get; set; }

        [ProtoMember(8)]
        public string Comments { get; set; }
        #endregion

        #region Operations
        /// <summary>
        /// Copies all eight tagged members, nulls included, before BaseClass.Merge. IsSelected and
        /// SelectedDOW keep their current values on this instance.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            MultiBooking o = (MultiBooking)actualObject;

            RefBooking = o.RefBooking;
            RefFrequency = o.RefFrequency;
            StartDate = o.StartDate;
            EndDate = o.EndDate;
            BookingNumber = o.BookingNumber;
            ClientDescrption = o.ClientDescrption;
            DOW = o.DOW;
            Comments = o.Comments;

            base.Merge(actualObject);
        }
		#endregion

		#region Import

        /// <summary>
        /// Neither member is tagged, so both stay out of the serialized form.
        /// </summary>
        public bool IsSelected { get; set; }
        public string SelectedDOW { get; set; }

        #endregion
    }
}
