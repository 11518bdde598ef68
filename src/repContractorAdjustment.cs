/*
 * One contractor adjustment line for a report: contractor, date, journal reference, optional debit
 * and credit amounts, a tax flag and journal text.
 */
using ProtoBuf;
using System;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class repContractorAdjustment:BaseClass
    {
        [ProtoMember(1)]
        public long RefContractor { get; set; }
        [ProtoMember(2)]
        public DateTime Date { get; set; }
        [ProtoMember(3)]
        public string JnrRef { get; set; }
        /// <summary>
        /// Debit and Credit are each nullable, so a line can carry either, both or neither. Nothing
        /// here enforces one of them.
        /// </summary>
        [ProtoMember(4)]
        public decimal? Debit { get; set; }
        [ProtoMember(5)]
        public decimal? Credit { get; set; }
        [ProtoMember(6)]
        public bool Tax { get; set; }
        [ProtoMember(7)]
        public string ContractorJournal { get; set; }
      

    }
}
