/*
 * Client support document kinds, coded 1 to 8; similarly named ReportEnums members use other
 * numbers, so casting between them does not preserve names.
 */
namespace JalneNia.CommonClasses
{
    public enum ClientSupportDocumentTypeEnum
    {
        JobDetails = 1,
        JobDetailswithSundriesTotalled = 2, 
        JobDetailswithSundriesItemised = 3,
        CyvarelReport = 4,
        ByDateSummary = 5,
        ByDateSummaryBreakDown = 6,
        CostCentreSummary = 7,
        CostCentreFinance = 8
    }
}
