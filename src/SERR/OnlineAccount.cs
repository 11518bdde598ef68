/*
 * An online account reduced to two strings: the account name and account number.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class OnlineAccount
    {
        public string FinancialInstitutionAccountFinancialInstitutionAccountNameT { get; set; }

        public string FinancialInstitutionAccountFinancialInstitutionAccountN { get; set; }
    }
}
