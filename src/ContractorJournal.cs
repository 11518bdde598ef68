using System;
using System.Runtime.CompilerServices;

using SLib;

namespace JalneNia.CommonClasses
{
    #region ContractorJournal
    /// <summary>
    /// ContractorJournal Class
    /// </summary>
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class ContractorJournal : BaseClass
    {
        #region Constructors
        /// <summary>
        /// Default ContractorJournal Constructor
        /// </summary>
        public ContractorJournal()
            : base()
        { }
        #endregion
        #region Properties & Fields
        /// <summary>
        /// Gets or sets RefPort
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public long? RefPort
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets RefUser
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public long? RefUser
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
            // The cast throws InvalidCastException unless the argument is a ContractorJournal.
            ContractorJournal o = (ContractorJournal)actualObject;
            // Both references are copied as given, and a null from the source clears the value
            // here. The order of the two assignments does not matter.
            RefUser = o.RefUser;
            RefPort = o.RefPort;

            base.Merge(actualObject);
        }
        #endregion

    }
    #endregion

}
