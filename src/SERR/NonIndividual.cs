/*
 * Identifies an organisation by its Australian Business Number and organisational name.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class NonIndividual
    {
        public string AustralianBusinessNumberId { get; set; }

        public string OrganisationNameDetailsOrganisationalNameT { get; set; }
    }
}
