/*
 * Protobuf record of a contractor's standard payment and deduction values that converts into
 * either a ContractorStandardPayment or a ContractorStandardDeduction. The Contractor setter keeps
 * RefContractor equal to the contractor's Id. Both Merge methods build a new target object from
 * the argument's values rather than from this instance.
 */
using System;
using Newtonsoft.Json;
using ProtoBuf;


namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ContractorStandardPaymentAndDeduction
    {
        /// <summary>
        /// Backing field written only by the Contractor setter; it has no ProtoMember attribute, so
        /// protobuf serialisation does not carry it.
        /// </summary>
        private Contractor m_Contractor;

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
        public long? Id { get; set; }

        [ProtoMember(7)]
        public string Code { get; set; }

        [ProtoMember(8)]
        public string Description { get; set; }

        public Contractor Contractor
        {
            get { return m_Contractor; }
            // Rejects a null contractor or one without an Id before storing it, so whenever
            // m_Contractor is set, RefContractor equals its Id. Both failures throw
            // NullReferenceException. Setting RefContractor directly does not clear or change
            // m_Contractor.
            set
            {
                if (value == null)
                    throw new NullReferenceException("ContractorStandardPayment must have non-empty Contractor.");
                if (!value.Id.HasValue)
                    throw new NullReferenceException("Contractor has no Id.");

                m_Contractor = value;
                RefContractor = value.Id.Value;
            }
        }

        public ContractorStandardPayment Merge(ContractorStandardPaymentAndDeduction actualObject)
        {
            // The result is built from actualObject only; this instance's own values are not read,
            // and each call returns a new object.
            ContractorStandardPayment actual = new ContractorStandardPayment();
            actual.Id = actualObject.Id;
            actual.Code = actualObject.Code;
            actual.Description = actualObject.Description;
            actual.RefContractor = actualObject.RefContractor;
            actual.Tax = actualObject.Tax;
            actual.PaymentAmount = actualObject.PaymentAmount;
            actual.ExpiryDate = actualObject.ExpiryDate;
            actual.DeductionAmount = actualObject.DeductionAmount;
            // Goes through the target Contractor setter, which rejects a contractor without Id. A
            // received object has no Contractor, so only its RefContractor is taken.
            if (actualObject.Contractor != null)
                actual.Contractor = actualObject.Contractor;
            return actual;
        }
        public ContractorStandardDeduction MergeCSD(ContractorStandardPaymentAndDeduction actualObject)
        {
            // Same field-by-field copy as Merge, but into a new ContractorStandardDeduction.
            ContractorStandardDeduction actual = new ContractorStandardDeduction();
            actual.Id = actualObject.Id;
            actual.Code = actualObject.Code;
            actual.Description = actualObject.Description;
            actual.RefContractor = actualObject.RefContractor;
            actual.Tax = actualObject.Tax;
            actual.PaymentAmount = actualObject.PaymentAmount;
            actual.ExpiryDate = actualObject.ExpiryDate;
            actual.DeductionAmount = actualObject.DeductionAmount;
            if (actualObject.Contractor != null)
                actual.Contractor = actualObject.Contractor;
            return actual;
        }

    }


}
