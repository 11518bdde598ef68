/*
 * Seller telephone and email contact details as five string properties, serialized under their own
 * names with no validation here.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class SellerContactDetails
    {
        public string ElectronicContactTelephoneCountryC { get; set; }
        public string ElectronicContactTelephoneAreaC { get; set; }
        public string ElectronicContactTelephoneMinimalN { get; set; }
        public string ElectronicContactTelephoneMobileN { get; set; }
        public string ElectronicContactElectronicMailAddressT { get; set; }
    }
}
