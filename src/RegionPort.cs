using System;
using System.Runtime.CompilerServices;

using SLib;

namespace JalneNia.CommonClasses
{
    #region RegionPort
    /// <summary>
    /// RegionPort Class
    /// </summary>
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class RegionPort : BaseClass
    {
        #region Constructors
        /// <summary>
        /// Default RegionPort Constructor
        /// </summary>
        public RegionPort()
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
        /// Gets or sets IsShow
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public bool IsShow
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets RefUser
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public bool RefUser
        {
            // RefUser is a bool here, while the other Ref members in these records are long. Code
            // that reads it must treat it as a flag.
            get;set;
        }



        /// <summary>
        /// Gets or sets RefRegion
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public long? RefRegion
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets RefCountry
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5)]
        public long? RefCountry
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
            // The cast throws InvalidCastException unless the argument is a RegionPort.
            RegionPort o = (RegionPort)actualObject;
            // All five values are copied unconditionally. Nulls in the nullable references
            // overwrite existing values, and false overwrites IsShow and RefUser.
            RefUser = o.RefUser;
            RefPort = o.RefPort;
            IsShow = o.IsShow;
            RefRegion = o.RefRegion;
            RefCountry = o.RefCountry;

            base.Merge(actualObject);
        }

        #endregion

    }
    #endregion

}
