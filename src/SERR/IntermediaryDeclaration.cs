/*
 * An intermediary's declaration: statement type code, acceptance flag, signing date, signatory
 * identifier and the signer's full name.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class IntermediaryDeclaration
    {
        public string StatementTypeC { get; set; }

        public bool StatementAcceptedI { get; set; }

        public System.DateTime SignatureD { get; set; }

        public string SignatoryIdentifierT { get; set; }

        public string PersonUnstructuredNameFullNameT { get; set; }
    }
}
