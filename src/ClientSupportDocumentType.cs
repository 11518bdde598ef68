using System;
using System.Runtime.CompilerServices;

using SLib;

namespace JalneNia.CommonClasses
{
    #region ClientSupportDocumentType
    /// <summary>
    /// ClientSupportDocumentType Class
    /// </summary>
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class ClientSupportDocumentType : BaseClass
    {
		#region Constructors
        /// <summary>
        /// Default ClientSupportDocumentType Constructor
        /// </summary>
        public ClientSupportDocumentType()
            : base()
        { }
        #endregion
		#region Override Methods
		/// <summary>
        /// Overriden Merge function.
        /// Merges non-empty properties of passed object with that of 'this'
        /// </summary>
        /// <param name="actualObject">Object to merge</param>
        public override void Merge(BaseClass actualObject)
        {
			// The cast only checks the runtime type. This record adds no fields of its own, so all
			// merging is left to the base class.
			ClientSupportDocumentType o = (ClientSupportDocumentType)actualObject;

            base.Merge(actualObject);
        }

		#endregion

    }
    #endregion

}
