/*
 * Transaction totals for a reporting period; the amounts and count are value types, so they are
 * always written, zero included, while the dates go through string wrappers.
 */
using System;
using System.Xml.Serialization;

namespace JalneNia.CommonClasses.SERR
{
    public class Transaction
    {
        public string OrganisationDetailsMainIncomeActivityC { get; set; }
        public string FinancialInstitutionAccountFinancialInstitutionAccountN { get; set; }
        [XmlIgnore]
        public DateTime PeriodStartD { get; set; }
        [XmlElement("PeriodStartD")]
        public string PeriodStartDString { get { return PeriodStartD.ToString("yyyy-MM-dd"); } set { PeriodStartD = DateTime.Parse(value); } }
        [XmlIgnore]
        public DateTime PeriodEndD { get; set; }
        [XmlElement("PeriodEndD")]
        public string PeriodEndDString { get { return PeriodEndD.ToString("yyyy-MM-dd"); } set { PeriodEndD = DateTime.Parse(value); } }
        public string MiscellaneousFunctionalCurrencyC { get; set; }
        /// <summary>
        /// A decimal keeps money amounts exact, without binary rounding.
        /// </summary>
        public decimal IncomeGrossA { get; set; }
        public decimal GoodsAndServicesTaxPayableA { get; set; }
        public int MiscellaneousActivityConductedCt { get; set; }
    }
}
