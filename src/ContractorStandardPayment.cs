/*
 * Recurring contractor payment with amount, tax flag, expiry and optional journal link. The
 * Contractor and ContractorJournal properties set the matching reference ids when assigned, and
 * Merge copies the plain members before BaseClass's.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ContractorStandardPayment : BaseClass
    {
        private Contractor m_Contractor;
        private ContractorJournal m_ContractorJournal;

        [ProtoMember(1)]
        public long RefContractor { get; set; }
        [ProtoMember(2)]
        public bool Tax { get; set; }
        [ProtoMember(3)]
        public decimal? PaymentAmount { get; set; }
        [ProtoMember(4)]
        public DateTime? ExpiryDate { get; set; }
        [ProtoMember(5)]
        public decimal? DeductionAmount { get; set; }
        [ProtoMember(6)]
        public long? RefContractorJournal { get; set; }

        public Contractor Contractor
        {
            get
            {
                return m_Contractor;
            }
            set
            {
                // Null or Id-less contractors throw NullReferenceException before the field or
                // RefContractor changes.
                if (value == null)
                    throw new NullReferenceException("ContractorStandardPayment must have non-empty Contractor.");
                if (!value.Id.HasValue)
                    throw new NullReferenceException("Contractor has no Id.");

                m_Contractor = value;
                RefContractor = value.Id.Value;

            }
        }
        public ContractorJournal ContractorJournal
        {
            get
            {
                return m_ContractorJournal;
            }
            set
            {
                m_ContractorJournal = value;
                // A null journal, or one without an Id, clears RefContractorJournal instead of
                // throwing.
                this.RefContractorJournal = m_ContractorJournal?.Id;
            }
        }

        public override void Merge(BaseClass actualObject)
        {
            var o = (ContractorStandardPayment)actualObject;
            // Only ids are copied; the held Contractor and ContractorJournal objects stay as they
            // were, and DeductionAmount is not copied.
            RefContractor = o.RefContractor;
            Tax = o.Tax;
            PaymentAmount = o.PaymentAmount;
            ExpiryDate = o.ExpiryDate;
            RefContractorJournal = o.RefContractorJournal;
            base.Merge(actualObject);
        }
    }      
}
