/*
 * Carries one credit card refund record for a report. It includes account, booking and invoice
 * numbers, issue date, cost, booking and refund amounts, card details and a transaction reference,
 * plus brand, port and booking ids. It also holds the contact's name, email and title reference,
 * and the booking's port and date. Every property carries a ProtoMember tag, so all of them are
 * carried when the object is serialized.
 */
using ProtoBuf;
using SLib;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class RepCreditCardRefund : BaseClass
    {
        [ProtoMember(1)]
        public string AccountNumber { get; set; }
        [ProtoMember(2)]
        public string BookingNumber { get; set; }
        [ProtoMember(3)]
        public string InvoiceNumber { get; set; }
        [ProtoMember(4)]
        public DateTime IssueDate { get; set; }
        [ProtoMember(5)]
        public decimal Cost { get; set; }
        [ProtoMember(6)]
        public string Merchant { get; set; }
        /// <summary>
        /// Expiry month and year are strings, so values such as "03" or a two-digit year are kept
        /// exactly as supplied.
        /// </summary>
        [ProtoMember(7)]
        public string ExpiryMonth { get; set; }
        [ProtoMember(8)]
        public string ExpiryYear { get; set; }
        [ProtoMember(9)]
        public string CardNumber { get; set; }
        /// <summary>
        /// BookingAmount and RefundAmount are independent values. Nothing here ties either one to
        /// the other or to Cost.
        /// </summary>
        [ProtoMember(10)]
        public decimal BookingAmount { get; set; }
        [ProtoMember(11)]
        public decimal RefundAmount { get; set; }
        [ProtoMember(12)]
        public string CardType { get; set; }
        [ProtoMember(13)]
        public string TransactionRef { get; set; }
        [ProtoMember(14)]
        public long RefBrand { get; set; }
        [ProtoMember(15)]
        public long RefClientPort { get; set; }
        /// <summary>
        /// BookingId is a plain long, so an unset id reads as 0. In this class only
        /// BookingVehicleTypeId is nullable.
        /// </summary>
        [ProtoMember(16)]
        public long BookingId { get; set; }
        //Contact Fields [FirstName,LastName,Email]
        [ProtoMember(17)]
        public string FirstName { get; set; }
        [ProtoMember(18)]
        public string LastName { get; set; }
        [ProtoMember(19)]
        public string Email { get; set; }
        [ProtoMember(20)]
        public long RefContactTitle { get; set; }
        //Booking
        [ProtoMember(21)]
        public long RefBookingPort { get; set; }
        [ProtoMember(22)]
        public DateTime BookingDate { get; set; }
        // Not Mandatory.
        [ProtoMember(23)]
        public long? BookingVehicleTypeId { get; set; }
        
    } 
}
