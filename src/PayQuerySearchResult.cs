using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Print on demand object for Pay Query Search Result
    /// </summary>
    [ProtoContract]
    public class PayQuerySearchResult : BaseClass
    {
        /// <summary>
        /// Booking Number
        /// </summary>
        [ProtoMember(1)]
        public string BookingNo { get; set; }
        /// <summary>
        /// Start Date
        /// </summary>
        [ProtoMember(2)]
        public DateTime StartDate { get; set; }
        /// <summary>
        /// Closed Date
        /// </summary>
        [ProtoMember(3)]
        public DateTime ClosedDate { get; set; }
        /// <summary>
        /// PayQuery Status Reference
        /// </summary>
        [ProtoMember(4)]
        public long RefPayQueryStatus { get; set; }
        /// <summary>
        /// Message
        /// </summary>
        [ProtoMember(5)]
        public string Message { get; set; }
        /// <summary>
        /// User Name
        /// </summary>
        [ProtoMember(6)]
        public string UserName { get; set; }
        /// <summary>
        /// Pay Query Status
        /// </summary>
        [ProtoMember(7)]
        public string PayQueryStatus { get; set; }
        /// <summary>
        /// Contractor Name
        /// </summary>
        [ProtoMember(8)]
        public string ContractorName { get; set; }
        /// <summary>
        /// Booking Reference
        /// </summary>
        [ProtoMember(9)]
        public long RefBooking { get; set; }
        /// <summary>
        /// Contractor Reference
        /// </summary>
        [ProtoMember(10)]
        public long RefContractor { get; set; }
        /// <summary>
        /// Contact Reference
        /// </summary>
        [ProtoMember(11)]
        public long RefContact { get; set; }
    }
}
