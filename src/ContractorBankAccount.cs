using System.Runtime.CompilerServices;

using SLib;

namespace JalneNia.CommonClasses
{
    #region ContractorBankAccount
    /// <summary>
    /// ContractorBankAccount Class
    /// </summary>
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class ContractorBankAccount : BaseClass
    {
        #region Constructors
        /// <summary>
        /// Default ContractorBankAccount Constructor
        /// </summary>
        public ContractorBankAccount()
            : base()
        { }
        #endregion
        #region Properties & Fields
        /// <summary>
        /// Gets or sets RefContractor
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public long? RefContractor
        {
            // This class has no Merge override, so the BSB and account fields are not copied by a
            // merge beyond what the base class does.
            get;set;
        }



        /// <summary>
        /// Gets or sets BSB
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public string BSB
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets AccountName
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public string AccountName
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets AccountNumber
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public string AccountNumber
        {
            get;set;
        }



        #endregion

    }
    #endregion

}
