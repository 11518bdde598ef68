/*
 * Sender identification; XmlElement gives each property a dotted element name, so the XML carries
 * names such as Message.Identifier.Text while C# uses undotted names.
 */
using System.Xml.Serialization;

namespace JalneNia.CommonClasses.SERR
{
    public class Sender
    {
        [XmlElement("IdentificationDetails.IdentifierName.Text")]
        public string IdentificationDetailsIdentifierNameText { get; set; }
        [XmlElement("IdentificationDetails.IdentifierValue.Text")]
        public string IdentificationDetailsIdentifierValueText { get; set; }
        [XmlElement("Message.Identifier.Text")]
        public string MessageIdentifierText { get; set; }
    }
}
