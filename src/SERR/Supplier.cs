/*
 * Root request for seller and transaction data, serialized under its XmlRoot name; each list
 * becomes a wrapper element named after the property, holding one child per item.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JalneNia.CommonClasses.SERR
{
    [XmlRoot("SHRNGECONTXBLPMTPYERequest")]
    public class Supplier
    {
        public string BusinessDocumentBusinessGeneratedId { get; set; }
        [XmlIgnore]
        public string BusinessDocumentPreviousBusinessGeneratedId { get; set; }
        /// <summary>
        /// An empty ID reads as null here, so the element is left out.
        /// </summary>
        [XmlElement("BusinessDocumentPreviousBusinessGeneratedId")]
        public string BusinessDocumentPreviousBusinessGeneratedIdXml { get { return string.IsNullOrEmpty(BusinessDocumentPreviousBusinessGeneratedId) ? null : BusinessDocumentPreviousBusinessGeneratedId; } set { BusinessDocumentPreviousBusinessGeneratedId = value; } }
        public string LodgmentTypeC { get; set; }
        public List<Seller> SellerCollection { get; set; }
        public List<Transaction> TransactionCollection { get; set; }
    }
}
