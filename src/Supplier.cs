/*
 * Represents a supplier as a protobuf contract with port, suburb, address, coordinates, contact,
 * vehicle type, status, date and bank account fields. Merge copies a chosen subset of these from
 * another Supplier before handing over to the base merge. FormattedBankDetails builds one display
 * string from the three bank account text fields.
 */
using System;
using System.Linq;
using SLib;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Represents supplier.
    /// </summary>
    [ProtoContract]
    public class Supplier : BaseClass, IAddressData
    {
        /// <summary>
        /// Performs a modified merge from the provided object
        /// </summary>
        /// <param name="actualObject">Object to be merged</param>
        public override void Merge(BaseClass actualObject)
        {
            // The cast throws InvalidCastException if the argument is not a Supplier. Merge copies
            // only the fields listed here, so SuburbName, SupplierBankAccountId, the three bank
            // text fields and IsBankDetailsModified keep their current values on this object.
            Supplier porg = (Supplier)actualObject;
            RefPort = porg.RefPort;
            RefSuburb = porg.RefSuburb;
            AddressDescription = porg.AddressDescription;
            AddressLine = porg.AddressLine;
            Longitude = porg.Longitude;
            Latitude = porg.Latitude;
            PhoneNo = porg.PhoneNo;
            VehicleTypeDelimitedIDs = porg.VehicleTypeDelimitedIDs;
            Email = porg.Email;
            IsInternational = porg.IsInternational;
            IsPrimary = porg.IsPrimary;
            AbnNumber = porg.AbnNumber;
            ActiveStartDate = porg.ActiveStartDate;
            ActiveEndDate = porg.ActiveEndDate;
            // The base merge runs only after every supplier field above has been copied.
            base.Merge(actualObject);
        }
        [ProtoMember(1)]
        public long? RefPort { get; set; }
        [ProtoMember(2)]
        public long? RefSuburb { get; set; }
        [ProtoMember(3)]
        public string AddressDescription { get; set; }
        [ProtoMember(4)]
        public string AddressLine { get; set; }
        [ProtoMember(5)]
        public double? Longitude { get; set; }
        [ProtoMember(6)]
        public double? Latitude { get; set; }
        [ProtoMember(7)]
        public string PhoneNo { get; set; }
        /// <summary>
        /// The property reads and writes the private field below unchanged, so the delimited string
        /// is stored as given and never parsed here.
        /// </summary>
        [ProtoMember(8)]
        public string VehicleTypeDelimitedIDs
        {
            get { return this.m_VehicleTypeDelimitedIDs; } set { this.m_VehicleTypeDelimitedIDs = value; }
        }
        private string m_VehicleTypeDelimitedIDs;

        [ProtoMember(9)]
        public string SuburbName { get; set; }
        [ProtoMember(10)]
        public string Email { get; set; }
        [ProtoMember(11)]
        public bool IsInternational { get; set; }
        [ProtoMember(12)]
        public bool IsPrimary { get; set; }
        /// <summary>
        /// Both active dates are nullable, so either end of the active period may be left open.
        /// </summary>
        [ProtoMember(13)]
        public DateTime? ActiveStartDate { get; set; }
        [ProtoMember(14)]
        public DateTime? ActiveEndDate { get; set; }

        [ProtoMember(15)]
        public string AbnNumber { get; set; }

        /// <summary>
        /// Represents supplier bank account id.
        /// </summary>
        [ProtoMember(16)]
        public long? SupplierBankAccountId { get; set; }

        /// <summary>
        /// Represents supplier bank account bsb.
        /// </summary>
        [ProtoMember(17)]
        public string SupplierBankAccountBSB { get; set; }

        /// <summary>
        /// Represents supplier bank account name.
        /// </summary>
        [ProtoMember(18)]
        public string SupplierBankAccountAccountName { get; set; }

        /// <summary>
        /// Represents supplier bank account number.
        /// </summary>
        [ProtoMember(19)]
        public string SupplierBankAccountAccountNumber { get; set; }

        /// <summary>
        /// Indicates that bank details have been modified.
        /// </summary>
        [ProtoMember(20)]
        public bool IsBankDetailsModified { get; set; } = false;

        /// <summary>
        /// Returns the bank details data as string
        /// </summary>
        public string FormattedBankDetails
        {
            get
            {
                // Only null becomes "N/A"; an empty string passes through unchanged and leaves an
                // empty slot in the output.
                var acctNo = SupplierBankAccountAccountNumber ?? "N/A";
                var accName = SupplierBankAccountAccountName ?? "N/A";
                var bsb = SupplierBankAccountBSB ?? "N/A";

                // The output order is number, BSB, name. For example, number "1234", BSB "000" and
                // a null name give "Ac#: 1234, BSB: 000, AcName: N/A".
                return $@"Ac#: {acctNo}, BSB: {bsb}, AcName: {accName}";
            }
        }
    }
}
