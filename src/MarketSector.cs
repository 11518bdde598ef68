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
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public string Email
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
            MarketSector o = (MarketSector)actualObject;
            Email = o.Email;

            base.Merge(actualObject);
        }

        #endregion

    }
    #endregion

}
