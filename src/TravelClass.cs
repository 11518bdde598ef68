using System;
using System.Runtime.CompilerServices;

using SLib;

namespace JalneNia.CommonClasses
{
    #region TravelClass
    /// <summary>
    /// TravelClass Class
    /// </summary>
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class TravelClass : BaseClass
    {
        #region Constructors
        /// <summary>
        /// Default TravelClass Constructor
        /// </summary>
        public TravelClass()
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
            // The cast only checks the runtime type. There are no local fields to copy.
            TravelClass o = (TravelClass)actualObject;

            base.Merge(actualObject);
        }
		#endregion
    }
    #endregion

}
