/*
 * Holds a price quote: vehicle type, calculation method and rate type as text, the price before
 * and after a voucher discount, levy, offload cost, hourly rate, contractor pay, and an optional
 * voucher reference and code. Every field is tagged, so the whole quote is carried when
 * serialized.
 */
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Quote : BaseClass
    {

        [ProtoMember(1)]
        public long? RefVehicleType { get; set; }
        [ProtoMember(2)]
        public string PriceCalculationMethod { get; set; }
        [ProtoMember(3)]
        public decimal PriceCost { get; set; }

        [ProtoMember(4)]
        public long? RefChargeStatus { get; set; }

        /// <summary>
        /// Non-nullable decimals such as this one read as 0 when unset, unlike the nullable
        /// references RefVehicleType, RefChargeStatus and RefVoucher.
        /// </summary>
        [ProtoMember(5)]
        public decimal ContractorPayAmount { get; set; }
        [ProtoMember(6)]
        public decimal Levy { get; set; }
        [ProtoMember(7)]
        public string RateType { get; set; }
        [ProtoMember(8)]
        public decimal VoucherDiscount { get; set; }
        [ProtoMember(9)]
        public decimal PriceCostIncDiscount { get; set; }
        [ProtoMember(10)]
        public decimal OffloadCost { get; set; }
        [ProtoMember(11)]
        public decimal HourlyRate { get; set; }
        [ProtoMember(12)]
        public long? RefVoucher { get; set; }
        [ProtoMember(13)]
        public string VoucherCode { get; set; }
    }
}
