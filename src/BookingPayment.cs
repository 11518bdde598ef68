/*
 * Payment made against a booking, with card details, amount and the chauffeur and vehicle
 * involved, serialized through tags 1 to 9.
 */
using System;
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingPayment : BaseClass
    {
        public enum PaymentTypeEnum
        {
            /// <summary>
            /// Cash is 1 and credit card is 2.
            /// </summary>
            Cash = 1,
              CreditCard = 2
        
        }
        #region Constructor
        #endregion

        #region Properties
        [ProtoMember(1)]
        public long RefBooking { get; set; }

        [ProtoMember(2)]
        public long RefPaymentType { get; set; }

        [ProtoMember(3)]
        public long? RefChauffeur { get; set; }

        [ProtoMember(4)]
        public long? RefVehicle { get; set; }

        [ProtoMember(5)]
        public DateTime PaymentDate { get; set; }

        [ProtoMember(6)]
        public string Receipt { get; set; }

        [ProtoMember(7)]
        public string TruncatedPAN { get; set; }

        [ProtoMember(8)]
        public string CardName { get; set; }

        [ProtoMember(9)]
        public decimal Amount { get; set; }
        #endregion

        /// <summary>
        /// Not serialized; it stays null after deserialization until set.
        /// </summary>
        public string PaymentTypeDescription { get; set; }

        public override string ToString()
        {
            // The date uses the pattern "dd/MM/yy HH:mm:ss", where "/" and ":" take the current
            // culture's separators.
            return string.Format("BookingPayment #{0} Date:{1} Booking:{2} CardName:{3}", Receipt, PaymentDate.ToString("dd/MM/yy HH:mm:ss"), RefBooking, CardName);
        }
    }
}
