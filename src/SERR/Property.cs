/*
 * A property named by its site, located by a PropertyAddress, with a count of nights booked.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class Property
    {
        public string AddressDetailsSiteNameT { get; set; }

        public PropertyAddress PropertyAddress { get; set; }

        public int MiscellaneousAccomodationNightsBookedCt { get; set; }
    }
}
