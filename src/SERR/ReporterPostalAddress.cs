/*
 * Postal address of the reporter as text fields: two address lines, locality, state or territory
 * code, postcode and country code.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class ReporterPostalAddress
    {
        public string AddressDetailsLine1T { get; set; }

        public string AddressDetailsLine2T { get; set; }

        public string AddressDetailsLocalityNameT { get; set; }

        public string AddressDetailsStateOrTerritoryC { get; set; }

        public string AddressDetailsPostcodeT { get; set; }

        public string AddressDetailsCountryC { get; set; }
    }
}
