/*
 * Address contract whose suburb reference and coordinates are nullable, so each may be absent.
 */
namespace JalneNia.CommonClasses
{
    public interface IAddressData
    {
        long? RefSuburb { get; set; }
        string AddressDescription { get; set; }
        string AddressLine { get; set; }
        double? Longitude { get; set; }
        double? Latitude { get; set; }
    }
}
