using System;
using System.Runtime.CompilerServices;




using SLib;

namespace JalneNia.CommonClasses
{
    #region MarketSector
    /// <summary>
    /// MarketSector Class
    /// </summary>
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class MarketSector : BaseClass
    {
        #region Constructors
        /// <summary>
        /// Default MarketSector Constructor
        /// </summary>
        public MarketSector()
            : base()
        { }
        #endregion
        #region Properties & Fields
        /// <summary>
        /// Gets or sets Email
        /// </summary>
        public string Email
        {
            // This property has no ProtoMember attribute, so protobuf-net does not serialise it.
            // The value is lost across a serialise round trip.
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
            // The cast only checks the runtime type. Email is not copied, so a merge leaves it
            // unchanged.
            MarketSector o = (MarketSector)actualObject;

            base.Merge(actualObject);
        }

        #endregion

    }
    #endregion

}
