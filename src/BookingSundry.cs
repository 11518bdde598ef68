/*
 * Sundry charge on a booking that implements IIdCode directly instead of deriving from BaseClass,
 * serialized through tags 1 to 8.
 */
using ProtoBuf;
using SLib;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingSundry : IIdCode
    {
        [ProtoMember(1)]
        public long? Id { get; set; }

        /// <summary>
        /// Code always returns null and is not serialized.
        /// </summary>
        public string Code => null;

        [ProtoMember(2)]
        public string Description { get; set; }

        [ProtoMember(3)]
        public long RefBooking { get; set; }

        [ProtoMember(4)]
        public long RefSundry { get; set; }

        /// <summary>
        /// Amount is nullable, so a sundry can be recorded with no amount.
        /// </summary>
        [ProtoMember(5)]
        public decimal? Amount { get; set; }

        [ProtoMember(6)]
        public bool ProvidedByCompanyFlag { get; set; }

        [ProtoMember(7)]
        public DateTime? ResultDate { get; set; }

        [ProtoMember(8)]
        public bool AllowedSundry { get; set; }
    }
}
