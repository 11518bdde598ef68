/*
 * Holds one organisation trading name as a single string value.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class TradingName
    {
        public string TradingNameOrganisationNameDetailsOrganisationalNameT { get; set; }
    }
}
