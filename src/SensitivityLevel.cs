using System;
using System.Runtime.CompilerServices;

using SLib;

namespace JalneNia.CommonClasses
{
    #region SensitivityLevel
    /// <summary>
    /// SensitivityLevel Class
    /// </summary>
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class SensitivityLevel : BaseClass
    {

        #region Constructors
        /// <summary>
        /// Default SensitivityLevel Constructor
        /// </summary>
        public SensitivityLevel()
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
			// The cast only checks the runtime type. This record has no fields of its own to copy.
			SensitivityLevel o = (SensitivityLevel)actualObject;

            base.Merge(actualObject);
        }

		#endregion

    }
    #endregion

}
