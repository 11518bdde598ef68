using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Specifies the Voucher information
    /// PAS-003420 Adding Voucher BS
    /// </summary>
    [ProtoContract]
    public class Voucher : BaseClass
    {
        /// <summary>
        /// Represents the Voucher value
        /// </summary>
        [ProtoMember(1)]
        public decimal VoucherValue { get; set; }
        /// <summary>
        /// Represents the Reference Voucher Type code
        /// </summary>
        [ProtoMember(2)]
        public string VoucherTypeCode { get; set; }
        /// <summary>
        /// Represents the Voucher Expiry date
        /// </summary>
        [ProtoMember(3)]
        public DateTime ExpiryDate { get; set; }
        /// <summary>
        /// Identifies if the Voucher is Single Use or Multi Use
        /// </summary>
        [ProtoMember(4)]
        public bool? IsSingleUse { get; set; }
        /// <summary>
        /// Voucher Issue Count 
        /// </summary>
        [ProtoMember(5)]
        public long? UsageCount { get; set; }
    }
}
