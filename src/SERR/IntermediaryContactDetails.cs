/*
 * Contact details for an intermediary: full name, telephone country and area codes, a landline and
 * a mobile number, and an email address, each stored as text.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class IntermediaryContactDetails
    {
        public string PersonUnstructuredNameFullNameT { get; set; }

        public string ElectronicContactTelephoneCountryC { get; set; }

        public string ElectronicContactTelephoneAreaC { get; set; }

        public string ElectronicContactTelephoneMinimalN { get; set; }

        public string ElectronicContactTelephoneMobileN { get; set; }

        public string ElectronicContactElectronicMailAddressT { get; set; }
    }
}
