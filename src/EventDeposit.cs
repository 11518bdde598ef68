/*
 * Deposit taken against a booking or booking event: amount, payment method and card details, batch
 * id and booking and charge status references. It has no Merge override; all state is set directly
 * through the properties.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class EventDeposit : BaseClass, SLib.IIsSelected
    {
        /// <summary>
        /// RefBookingEvent and RefBooking are both nullable; nothing here requires either to be
        /// set.
        /// </summary>
        [ProtoMember(1)]
        public long? RefBookingEvent { get; set; }
        [ProtoMember(2)]
        public DateTime Date { get; set; }
        [ProtoMember(3)]
        public string DepositedBy { get; set; }
        [ProtoMember(4)]
        public DateTime? ClosedDate { get; set; }
        [ProtoMember(5)]
        public long? RefBooking { get; set; }
        /// <summary>
        /// Held as double, while the other payment amounts in these types are decimal.
        /// </summary>
        [ProtoMember(6)]
        public double Amount { get; set; }
        [ProtoMember(7)]
        public long? RefPaymentType { get; set; }
        [ProtoMember(8)]
        public long? RefCreditCardResponse { get; set; }
        [ProtoMember(9)]
        public string BookingNumber { get; set; }
        [ProtoMember(10)]
        public string CreditCardNumber { get; set; }
        [ProtoMember(11)]
        public string CRNNumber { get; set; }
        [ProtoMember(12)]
        public string PaymentMethod { get; set; }
        [ProtoMember(13)]
        public long? RefCreditCardTransactionStatus { get; set; }
        [ProtoMember(14)]
        public long? BatchId { get; set; }
        [ProtoMember(15)]
        public long? RefBookingStatus { get; set; }
        [ProtoMember(16)]
        public long? RefChargeStatus { get; set; }
        /// <summary>
        /// Untagged, so selection is not serialized.
        /// </summary>
        public bool IsSelected { get; set; }
    }
}
