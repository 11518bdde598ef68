/*
 * Domestic bank account details kept as strings: account name, bank state branch number and
 * account number.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class DomesticFinancialIdentifiers
    {
        public string FinancialInstitutionAccountFinancialInstitutionAccountNameT { get; set; }

        public string FinancialInstitutionAccountBankStateBranchN { get; set; }

        public string FinancialInstitutionAccountFinancialInstitutionAccountN { get; set; }
    }
}
