/*
 * Holds an intermediary's identifiers, organisation name and nested address, contact and
 * declaration objects; with no XML attributes, XmlSerializer would use the property names as
 * element names.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class IntermediaryInformation
    {
        public string AustralianBusinessNumberId { get; set; }
        public string AustralianTaxationOfficeReferenceNumberId { get; set; }
        public string OrganisationNameDetailsOrganisationalNameT { get; set; }
        public IntermediaryStreetAddress IntermediaryStreetAddress { get; set; }
        public IntermediaryContactDetails IntermediaryContactDetails { get; set; }
        public IntermediaryDeclaration IntermediaryDeclaration { get; set; }
    }
}
