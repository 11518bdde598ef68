/*
 * Holds one booking row for data extraction: booking and client identifiers, pickup and drop
 * details, and the job cost split into midnight, second-minimum and sundry amounts, with GST, levy
 * and totals. protobuf-net writes it using tags 2 to 43. Merge does a type-checked cast and defers
 * to BaseClass.Merge.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class DataExtract : BaseClass, SLib.IIsSelected
    {
        #region Editable Members

        /// <summary>
        /// Tags start at 2, and no member uses tag 1. Once data has been serialized, a tag must not
        /// be changed or reused.
        /// </summary>
        [ProtoMember(2)]
        public DateTime BookingDate { get; set; }           

        [ProtoMember(3)]
        public string BookingNumber { get; set; }


        [ProtoMember(4)]
        public string ClientReferenceNo { get; set; }

        [ProtoMember(5)]
        public long ClientID { get; set; }

        [ProtoMember(6)]
        public string ClientAccountNumber { get; set; }

        [ProtoMember(7)]
        public DateTime PickupTime { get; set; }

        [ProtoMember(8)]
        public string PickupAddress { get; set; }

        [ProtoMember(9)]
        public string PickupSubUrb { get; set; }

        [ProtoMember(10)]
        public DateTime DropTime { get; set; }

        [ProtoMember(11)]
        public string DropAddress { get; set; }

        [ProtoMember(12)]
        public string DropSubUrb { get; set; }

        /// <summary>
        /// BookingSundryTotal and SundryTotalAmount are separate tagged values, and nothing in this
        /// class relates them.
        /// </summary>
        [ProtoMember(13)]
        public decimal BookingSundryTotal { get; set; }

        [ProtoMember(14)]
        public decimal TotalJobCost { get; set; }

        [ProtoMember(15)]
        public bool QuoteFlag { get; set; }

        [ProtoMember(16)]
        public decimal MidnightCharge { get; set; }

        [ProtoMember(17)]
        public decimal SecondMinCharge { get; set; }

        [ProtoMember(18)]
        public decimal TotalJobCostExMidNightCharge { get; set; }

        [ProtoMember(19)]
        public int TotalPassanger { get; set; }

        [ProtoMember(20)]
        public string RequestedVehicle { get; set; }

        [ProtoMember(21)]
        public string PassengerName { get; set; }

        /// <summary>
        /// Each Sundry* amount is set as given; nothing here derives SundryTotalAmount or the job
        /// totals from the individual sundries.
        /// </summary>
        [ProtoMember(22)]
        public decimal SundryToll { get; set; }

        [ProtoMember(23)]
        public decimal SundryParking { get; set; }

        [ProtoMember(24)]
        public decimal SundryBabySeats { get; set; }

        [ProtoMember(25)]
        public decimal SundryPhone { get; set; }

        [ProtoMember(26)]
        public decimal SundryWaterNews { get; set; }

        [ProtoMember(27)]
        public decimal SundryG { get; set; }

        [ProtoMember(28)]
        public decimal SundryCleaning { get; set; }

        [ProtoMember(29)]
        public decimal SundryTrailer { get; set; }

        [ProtoMember(30)]
        public decimal SundryTotalAmount { get; set; }

        /// <summary>
        /// Tagged 31, so selection is serialized along with the extracted data.
        /// </summary>
        [ProtoMember(31)]
        public bool IsSelected { get; set; }

        [ProtoMember(32)]
        public decimal TotalJobCostIncSundry { get; set; }

        [ProtoMember(33)]
        public decimal TotalGST { get; set; }

        [ProtoMember(34)]
        public decimal TotalPrice { get; set; }

        [ProtoMember(35)]
        public int NoOfLegs { get; set; }

        [ProtoMember(36)]
        public string ClientReferenceNo1 { get; set; }

        [ProtoMember(37)]
        public string Request { get; set; }

        [ProtoMember(38)]
        public decimal TotalSundryExcCost { get; set; }

        [ProtoMember(39)]
        public decimal LevyAmount { get; set; }

        [ProtoMember(40)]
        public decimal SundryOther { get; set; }

        /// <summary>
        /// Distance, WaitTimeDurartion and WaitTimeAmount are ints, unlike the decimal money
        /// fields, so they cannot hold fractional values.
        /// </summary>
        [ProtoMember(41)]
        public int Distance { get; set; }

        [ProtoMember(42)]
        public int WaitTimeDurartion { get; set; }

        [ProtoMember(43)]
        public int WaitTimeAmount { get; set; }
        #endregion

        #region Operations

        /// <summary>
        /// The cast rejects a non-DataExtract argument with InvalidCastException before
        /// BaseClass.Merge runs.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            var o = (DataExtract)actualObject;

            base.Merge(actualObject);
        }

        #endregion

    }
}
