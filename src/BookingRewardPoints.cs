/*
 * Reward points line for a booking, holding the member's name, the frequent flyer and account
 * numbers, and payment and point figures, serialized through tags 1 to 19.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingRewardPoints : BaseClass
    {
        [ProtoMember(1)]
        public long SequenceNo { get; set; }

        [ProtoMember(2)]
        public string Surname { get; set; }

        [ProtoMember(3)]
        public string ContactTitle { get; set; }

        [ProtoMember(4)]
        public string FrequentFlyerNo { get; set; }

        [ProtoMember(5)]
        public DateTime? TransactionDate { get; set; }

        [ProtoMember(6)]
        public string ProductDescription { get; set; }

        [ProtoMember(7)]
        public string PartnerReference { get; set; }

        /// <summary>
        /// Payment and point figures are kept as text, so no numeric parsing or arithmetic happens
        /// in this class.
        /// </summary>
        [ProtoMember(8)]
        public string PaymentAmount { get; set; }

        [ProtoMember(9)]
        public string PointsEarned { get; set; }

        [ProtoMember(10)]
        public string BonusPointEarned { get; set; }

        [ProtoMember(11)]
        public string TotalPoints { get; set; }

        [ProtoMember(12)]
        public string RecordNumber { get; set; }

        [ProtoMember(13)]
        public string Status { get; set; }

        /// <summary>
        /// Both dates are nullable and stay null when the source gave none.
        /// </summary>
        [ProtoMember(14)]
        public DateTime? GeneratedDate { get; set; }

        [ProtoMember(15)]
        public bool IsDomestic { get; set; }

        [ProtoMember(16)]
        public string AccountNo { get; set; }

        [ProtoMember(17)]
        public long RefBrand { get; set; }

        [ProtoMember(18)]
        public string FileType { get; set; }

        /// <summary>
        /// A char property defaults to '\0' when never set.
        /// </summary>
        [ProtoMember(19)]
        public char FirstInitial { get; set; }
    }
}
