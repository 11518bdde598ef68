/*
 * Describes a person by family, given and other given names, birth date and an Australian Business
 * Number, all as settable properties.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class Individual
    {
        public string PersonNameDetailsFamilyNameT { get; set; }

        public string PersonNameDetailsGivenNameT { get; set; }

        public string PersonNameDetailsOtherGivenNameT { get; set; }

        public System.DateTime PersonDemographicDetailsBirthD { get; set; }

        public string AustralianBusinessNumberId { get; set; }
    }
}
