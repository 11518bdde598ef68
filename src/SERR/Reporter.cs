/*
 * Root request object for XML serialization, written under the element name given in XmlRoot, with
 * the platform details nested in the element RP.
 */
using System;
using System.Xml.Serialization;

namespace JalneNia.CommonClasses.SERR
{
    [XmlRoot("SHRNGECONTXBLPMTRequest")]
    public class Reporter
    {
        public string BusinessDocumentBusinessGeneratedId { get; set; }
        [XmlIgnore]
        public string BusinessDocumentPreviousBusinessGeneratedId { get; set; }
        /// <summary>
        /// XmlSerializer writes this in place of the ignored property; an empty string reads as
        /// null here, so the element is omitted rather than written empty.
        /// </summary>
        [XmlElement("BusinessDocumentPreviousBusinessGeneratedId")]
        public string BusinessDocumentPreviousBusinessGeneratedIdXml { get { return string.IsNullOrEmpty(BusinessDocumentPreviousBusinessGeneratedId) ? null : BusinessDocumentPreviousBusinessGeneratedId; } set { BusinessDocumentPreviousBusinessGeneratedId = value; } }
        public string LodgmentTypeC { get; set; }
        public DateTime MessageTimestampGenerationDt { get; set; }
        public ReporterPlatformInformation RP { get; set; }
    }
}
