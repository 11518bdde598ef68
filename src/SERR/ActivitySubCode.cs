/*
 * Plain record of one activity's figures over a period: start and end dates, a currency code,
 * gross income and tax payable as decimals, a whole-number count of activities, and fee expenses
 * with the tax withheld on them.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class ActivitySubCode
    {
        public string ActivitySubCodeOrganisationDetailsMainIncomeActivityC { get; set; }

        public System.DateTime PeriodStartD { get; set; }

        public System.DateTime PeriodEndD { get; set; }

        public string MiscellaneousFunctionalCurrencyC { get; set; }

        public decimal IncomeGrossA { get; set; }

        public decimal GoodsAndServicesTaxPayableA { get; set; }

        public int MiscellaneousActivityConductedCt { get; set; }

        public decimal ExpenseFeesCommissionsA { get; set; }

        public decimal GoodsAndServicesTaxFeesAndCommissionsWithheldA { get; set; }
    }
}
