/*
 * Platform details nested inside Reporter as RP. Dates and the previous document ID are typed
 * properties hidden from XmlSerializer, each paired with a string property that the serializer
 * writes under the hidden property's name.
 */
using System;
using System.Xml.Serialization;

namespace JalneNia.CommonClasses.SERR
{
    public class ReporterPlatformInformation
    {
        public string BusinessDocumentBusinessGeneratedId { get; set; }
        [XmlIgnore]
        public string BusinessDocumentPreviousBusinessGeneratedId { get; set; }
        /// <summary>
        /// Returns null for a null or empty ID so the serializer omits the element; setting it
        /// stores the value unchanged.
        /// </summary>
        [XmlElement("BusinessDocumentPreviousBusinessGeneratedId")]
        public string BusinessDocumentPreviousBusinessGeneratedIdXml { get { return string.IsNullOrEmpty(BusinessDocumentPreviousBusinessGeneratedId) ? null : BusinessDocumentPreviousBusinessGeneratedId; } set { BusinessDocumentPreviousBusinessGeneratedId = value; } }
        public string LodgmentTypeC { get; set; }
        [XmlIgnore]
        public DateTime PeriodStartD { get; set; }
        [XmlElement("PeriodStartD")]
        public string PeriodStartDString { get { return PeriodStartD.ToString("yyyy-MM-dd"); } set { PeriodStartD = DateTime.Parse(value); } }
        [XmlIgnore]
        public DateTime PeriodEndD { get; set; }
        [XmlElement("PeriodEndD")]
        public string PeriodEndDString { get { return PeriodEndD.ToString("yyyy-MM-dd"); } set { PeriodEndD = DateTime.Parse(value); } }
        public string AustralianBusinessNumberId { get; set; }
        public string BusinessNameOrganisationNameDetailsOrganisationalNameT { get; set; }
        public ReporterStreetAddress ReporterStreetAddress { get; set; }
        public ReporterPostalAddress ReporterPostalAddress { get; set; }
        public ReporterContactDetails ReporterContactDetails { get; set; }
        public string ResidentialAddressDetailsCountryC { get; set; }
        public ReporterDeclaration ReporterDeclaration { get; set; }
    }
}
