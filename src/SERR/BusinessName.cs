/*
 * Holds a business's organisational name as one string.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class BusinessName
    {
        public string OrganisationNameDetailsOrganisationalNameT { get; set; }
    }
}
