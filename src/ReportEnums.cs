/*
 * Identifies each report by a unique code from 1 to 45 with no gaps, so every integer in that
 * range casts back to exactly one report. Casting 0 or any integer above 45 yields a value that
 * matches no report, and renumbering a member changes what any stored integer code refers to.
 */
namespace JalneNia.CommonClasses
{
    public enum ReportEnums
    {
        CashReceipts = 1,
        InvoiceAdjustment = 2,
        InvoiceStatement = 3,
        RecipientTaxInvoice = 4,
        PeriodEndReport = 5,
        MessageReport = 6,
        CustomerTransactionSummary = 7,
        AgeTrialBalance = 8,
        VehicleReport = 9,
        SalesReconciliationReport = 10,
        SalesAndJournalReconciliation = 11,
        BankDepositReport = 12,
        NonUsageReport = 13,
        ChauffeurExpiryReport = 14,
        FleetManagementReport = 15,
        HighValueJobReport = 16,
        SalesHistoryReport = 17,
        BookingRequestReport = 18,
        GroupAccountsReport = 19,
        BookingDepositReport=20,
        TaxInvoiceAndStandardDeductionReport=21,
        ContractorJournalReport = 22,
        ContractorStandardDeductionAdditionReport = 23,
        IndividualCreditCardSubmissionsReport = 24,
        MonthlyAccountsCreditCardSubmissionReport = 25,
        OffloadReport =26,
        EventCreditCardSubmissionReport=27,
        CreditCardReconcilliationReport=28,
        EFTBankTranferReport=29,
        BookedByReport =30,
        ContractRetentionSummary =31,
        AffiliatedChauffeurs=32,
        AffiliatedVehicles = 33,
        AnnualReport = 34,
        ChauffeurRatingReport =35,
        OverridePriority = 36,
        MarketSectorReport = 37,
        CustomerMonthlyBreakdownReport = 38,
        /// <summary>
        /// ByDateSummaryReport through CyvarelReport (39 to 43) have similarly named
        /// ClientSupportDocumentTypeEnum members numbered 4 to 8, so map between them by name, not
        /// by casting.
        /// </summary>
        ByDateSummaryReport = 39,
        ByDateSummaryBreakdownReport = 40,
        CostCentreSummaryReport = 41,
        CostCentreFinanceReport = 42,
        CyvarelReport = 43,
        CommissionAndOverrideReport = 44,
        JourneyDataCollection = 45
    }
}
