using System;
using System.Runtime.CompilerServices;

using SLib;

namespace JalneNia.CommonClasses
{
    #region Parameters
    /// <summary>
    /// Parameters Class
    /// </summary>
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class Parameters : BaseClass
    {
        #region Constructors
        /// <summary>
        /// Default Parameters Constructor
        /// </summary>
        public Parameters()
            : base()
        { }
        #endregion
        #region Properties & Fields
        /// <summary>
        /// Gets or sets Name
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public string Name
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets Value
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public string Value
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets RefUser
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3)]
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
            Parameters o = (Parameters)actualObject;
            // Name and Value are always copied, even when null. RefUser is not copied, so it keeps
            // this instance's value after a merge.
            Name = o.Name;
            Value = o.Value;

            base.Merge(actualObject);
        }

        #endregion

    }
    #endregion

}
