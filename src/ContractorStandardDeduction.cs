/*
 * Recurring contractor deduction with amount, tax flag, expiry and optional journal link,
 * identified by RefContractor. The Contractor property keeps the held object and the id in step
 * when assigned, and Merge copies a subset of members before BaseClass's. Only members with
 * ProtoMember tags travel over the wire; the Contractor object does not.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ContractorStandardDeduction : BaseClass
    {
        /// <summary>
        /// Backing object for Contractor; it may be null, and assigning RefContractor directly does
        /// not change it.
        /// </summary>
        private Contractor m_Contractor;

        [ProtoMember(1)]
        public long RefContractor { get; set; }
        [ProtoMember(2)]
        public bool Tax { get; set; }
        [ProtoMember(3)]
        public decimal? DeductionAmount { get; set; }
        [ProtoMember(4)]
        public DateTime? ExpiryDate { get; set; }
        [ProtoMember(5)]
        public decimal? PaymentAmount { get; set; }
        [ProtoMember(6)]
        public DateTime? DateTo { get; set; }
        [ProtoMember(7)]
        public string ContractorCode { get; set; }
        [ProtoMember(8)]
        public string Type { get; set; }
        [ProtoMember(9)]
        public long RefPort { get; set; }
        [ProtoMember(10)]
        public long? RefContractorJournal { get; set; }
        [ProtoMember(11)]
        public string JournalCode { get; set; }


        public Contractor Contractor
        {
            get
            {
                return m_Contractor;
            }
            set
            {
                // Null or Id-less contractors throw NullReferenceException before any state
                // changes, so RefContractor is never set from a missing Id.
                if (value == null)
                    throw new NullReferenceException("Contractor Standard Deduction must have non-empty Contractor.");
                if (!value.Id.HasValue)
                    throw new NullReferenceException("Contractor has no Id.");

                m_Contractor = value;
                // Keeps RefContractor equal to the contractor's Id: assigning a contractor with Id
                // 42 sets RefContractor to 42.
                RefContractor = value.Id.Value;

            }
        }      
        /// <summary>
        /// Copies the reference, tax and deduction members. PaymentAmount, DateTo, ContractorCode,
        /// Type, RefPort and JournalCode are not copied; the Contractor object is taken from the
        /// source when the reference changes.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            ContractorStandardDeduction o = (ContractorStandardDeduction)actualObject;
            RefContractor = o.RefContractor;
            // RefContractor already holds the source id here; the source object is taken when none
            // is held, since a null Id compares unequal to any long, or when its Id differs, and
            // it is written straight to the field, skipping the setter's null and Id checks.
            if (m_Contractor?.Id != RefContractor) m_Contractor = o.Contractor;
            RefContractorJournal = o.RefContractorJournal;
            Tax = o.Tax;
            DeductionAmount = o.DeductionAmount;
            ExpiryDate = o.ExpiryDate;
            base.Merge(actualObject);
        }
    }
}
