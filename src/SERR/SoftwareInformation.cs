/*
 * Software details whose XmlElement attributes map each undotted property to a dotted element
 * name, such as SoftwareInformation.ProductName.Text, so renaming a property leaves the XML
 * unchanged.
 */
using System.Xml.Serialization;

namespace JalneNia.CommonClasses.SERR
{
    public class SoftwareInformation
    {
        [XmlElement("OrganisationNameDetails.OrganisationalName.Text")]
        public string OrganisationNameDetailsOrganisationalNameText { get; set; }
        [XmlElement("SoftwareInformation.ProductName.Text")]
        public string SoftwareInformationProductNameText { get; set; }
        [XmlElement("SoftwareInformation.ProductVersion.Text")]
        public string SoftwareInformationProductVersionText { get; set; }
    }
}
