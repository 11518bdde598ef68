/*
 * Overseas bank account details as strings: account name, a financial institution identifier in
 * place of a branch number, and account number.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class InternationalFinancialIdentifiers
    {
        public string FinancialInstitutionAccountFinancialInstitutionAccountNameT { get; set; }

        public string FinancialInstitutionAccountFinancialInstitutionId { get; set; }

        public string FinancialInstitutionAccountFinancialInstitutionAccountN { get; set; }
    }
}
