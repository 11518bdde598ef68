using System.Runtime.CompilerServices;

using SLib;

namespace JalneNia.CommonClasses
{
    #region CreditDocumentType
    /// <summary>
    /// CreditDocumentType Class
    /// </summary>
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CreditDocumentType : BaseClass
    {
		#region Constructors
        /// <summary>
        /// Default CreditDocumentType Constructor
        /// </summary>
        public CreditDocumentType()
            : base()
        { }
        #endregion

    }
    #endregion

}
