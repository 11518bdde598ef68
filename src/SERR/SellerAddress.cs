/*
 * Seller address as six strings: two address lines, then locality, state or territory, postcode
 * and country code.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class SellerAddress
    {
        public string AddressDetailsLine1T { get; set; }
        public string AddressDetailsLine2T { get; set; }
        public string AddressDetailsLocalityNameT { get; set; }
        public string AddressDetailsStateOrTerritoryC { get; set; }
        public string AddressDetailsPostcodeT { get; set; }
        public string AddressDetailsCountryC { get; set; }
    }
}
