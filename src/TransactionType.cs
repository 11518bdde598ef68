using System;
using System.Runtime.CompilerServices;

using SLib;

namespace JalneNia.CommonClasses
{
    #region TransactionType
    /// <summary>
    /// TransactionType Class
    /// </summary>
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class TransactionType : BaseClass
    {
        #region Constructors
        /// <summary>
        /// Default TransactionType Constructor
        /// </summary>
        public TransactionType()
            : base()
        { }
        #endregion
        #region Properties & Fields
        /// <summary>
        /// Gets or sets IsDebit
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public bool IsDebit
        {
            get;set;
        }


        #endregion
        #region Override Methods
        /// <summary>
        /// Overriden Merge function.
        /// Merges non-empty properties of passed object with that of 'this'
        /// </summary>
        /// <param name="actualObject">Object to merge</param>
        public override void Merge(BaseClass actualObject)
        {
            IsDebit = ((TransactionType)actualObject).IsDebit;
            base.Merge(actualObject);
        }

        #endregion

    }
    #endregion

}
