/*
 * Tax identification number paired with its country code, both held as strings.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class TIN
    {
        public string TaxIdentificationNumberId { get; set; }
        public string AddressDetailsCountryC { get; set; }
    }
}
