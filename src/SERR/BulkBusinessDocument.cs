/*
 * Body and header of a bulk XML business document: the body holds one reporter request and a list
 * of supplier requests, each under its own element name and namespace, while the header holds the
 * message type, generation time, sender and software details.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class BulkBusinessDocumentBody
    {
        [System.Xml.Serialization.XmlElement("SHRNGECONTXBLPMTRequest", Namespace= "http://www.sbr.gov.au/ato/shrngecontxblpmtrequest")]
        public Reporter Reporter { get; set; }
        /// <summary>
        /// XmlSerializer writes each list item as its own repeated element with no wrapping element
        /// around them.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SHRNGECONTXBLPMTPYERequest", Namespace = "http://www.sbr.gov.au/ato/shrngecontxblpmtpyerequest")]
        public System.Collections.Generic.List<Supplier> Supplier { get; set; }
    }

    public class BulkBusinessDocumentHeader
    {
        [System.Xml.Serialization.XmlElement("Message.Type.Text")]
        public string MessageTypeText { get; set; }

        [System.Xml.Serialization.XmlElement("Message.Timestamp.Generation.Datetime")]
        public System.DateTime MessageTimestampGenerationDatetime { get; set; }

        public Sender Sender { get; set; }

        public SoftwareInformation SoftwareInformation { get; set; }
    }
}
