/*
 * Booking fee amount for a client, valid from a start date with an optional end date, serialized
 * through tags 1 to 5.
 */
using System;
using ProtoBuf;
using SLib;


namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ClientBookingFee : BaseClass
    {
        #region Constructor
        #endregion

        #region Properties
        [ProtoMember(1)]
        public long? RefClient { get; set; }

        [ProtoMember(2)]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// EndDate is nullable, while StartDate always has a value.
        /// </summary>
        [ProtoMember(3)]
        public DateTime? EndDate { get; set; }

        [ProtoMember(4)]
        public decimal BookingFeeAmount { get; set; }

        [ProtoMember(5)]
        public long? RefUser { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Copies all five fee fields and then the base fields; the cast throws for any other
        /// subtype.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            ClientBookingFee BooignFee = (ClientBookingFee)actualObject;
            RefClient = BooignFee.RefClient;
            StartDate = BooignFee.StartDate;
            EndDate = BooignFee.EndDate;
            BookingFeeAmount = BooignFee.BookingFeeAmount;
            RefUser = BooignFee.RefUser;
            base.Merge(actualObject);
        }
        #endregion
    }
}
