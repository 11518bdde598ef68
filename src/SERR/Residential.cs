/*
 * Holds a residential address country code in one string property.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class Residential
    {
        public string ResidentialAddressDetailsCountryC { get; set; }
    }
}
