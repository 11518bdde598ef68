using System.Runtime.CompilerServices;

using SLib;

namespace JalneNia.CommonClasses
{
    #region MobileQuestion
    /// <summary>
    /// MobileQuestion Class
    /// </summary>
    
    [global::ProtoBuf.ProtoContractAttribute()]
    internal class MobileQuestion : BaseClass
    {
        #region Constructors
        /// <summary>
        /// Default MobileQuestion Constructor
        /// </summary>
        public MobileQuestion()
            : base()
        { }
        #endregion
        #region Properties & Fields
        /// <summary>
        /// Gets or sets Question
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public string Question
        {
            // This class is internal, so it cannot be used from outside this assembly. It has no
            // Merge override, so it relies on the base behaviour.
            get;set;
        }



        #endregion

    }
    #endregion

}
