/*
 * Records a pay query raised against a booking and a contractor: start and closed dates, a status
 * reference, a message, and the user and contact involved. RefPayQueryMaster can point to another
 * pay query. Fields 10 to 14 hold display text for a summary, and IsSelected lets a list mark rows
 * through IIsSelected.
 */
using ProtoBuf;
using SLib;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class PayQuery : BaseClass, IIsSelected
    {
        [ProtoMember(1)]
        public long RefBooking { get; set; }
        [ProtoMember(2)]
        public long RefContractor { get; set; }
        [ProtoMember(3)]
        public DateTime StartDate { get; set; }
        [ProtoMember(4)]
        public DateTime? ClosedDate { get; set; }
        [ProtoMember(5)]
        public long RefPayQueryStatus { get; set; }
        [ProtoMember(6)]
        public string Message { get; set; }
        [ProtoMember(7)]
        public long RefUser { get; set; }
        [ProtoMember(8)]
        public long RefContact { get; set; }
        #region  MasterPayQuery
        [ProtoMember(9)]
        public long? RefPayQueryMaster { get; set; }
        #endregion

        #region For Displaying On Pay Query Summary [ No Need  To Save ]
        /// <summary>
        /// Although the region marks these fields as not needing saving, each carries a ProtoMember
        /// tag, so they are still carried whenever the object is serialized.
        /// </summary>
        [ProtoMember(10)]
        public string BookingNumber { get; set; }
        [ProtoMember(11)]
        public string ContractorCode { get; set; }
        [ProtoMember(12)]
        public string ContractorName { get; set; }
        [ProtoMember(13)]
        public string PayQueryStatus { get; set; }
        [ProtoMember(14)]
        public string CurrentQueryStatus { get; set; }

        #endregion
        /// <summary>
        /// Untagged, so the selection state is not serialized and stays with this instance only.
        /// </summary>
        public bool IsSelected { get; set; }
    }
}
