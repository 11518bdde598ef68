using System.Runtime.CompilerServices;

using SLib;

namespace JalneNia.CommonClasses
{
    #region Mapping
    /// <summary>
    /// Mapping Class
    /// </summary>
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class Mapping : BaseClass
    {
        #region Constructors
        /// <summary>
        /// Default Mapping Constructor
        /// </summary>
        public Mapping()
            : base()
        { }
        #endregion
        #region Properties & Fields
        /// <summary>
        /// Gets or sets RefMappingType
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public long? RefMappingType
        {
            // This class has no Merge override, so merging it runs only the base class logic.
            get;set;
        }



        /// <summary>
        /// Gets or sets InternalRef
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public long? InternalRef
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets ExternalRef
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public string ExternalRef
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets Misc
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public string Misc
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets DontMap
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5)]
        public bool DontMap
        {
            get;set;
        }



        #endregion

    }
    #endregion

}
