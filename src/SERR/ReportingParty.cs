/*
 * Reporting party details: the document's generated id and the previous one, a lodgment type code,
 * reporting period start and end dates, an Australian Business Number and a tax office reference
 * number.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class ReportingParty
    {

        public string BusinessDocumentBusinessGeneratedId { get; set; }

        public string BusinessDocumentPreviousBusinessGeneratedId { get; set; }

        public string LodgmentTypeC { get; set; }

        public System.DateTime PeriodStartD { get; set; }

        public System.DateTime PeriodEndD { get; set; }

        public string AustralianBusinessNumberId { get; set; }

        public string AustralianTaxationOfficeReferenceNumberId { get; set; }
    }
}
