using System;
using System.Runtime.CompilerServices;

using SLib;

namespace JalneNia.CommonClasses
{
    #region ContactRole
    /// <summary>
    /// ContactRole Class
    /// </summary>
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class ContactRole : BaseClass
    {
        #region Constructors
        /// <summary>
        /// Default ContactRole Constructor
        /// </summary>
        public ContactRole()
            : base()
        { }
        #endregion
        #region Properties & Fields 
        /// <summary>
        /// Gets or sets PermissionRole
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public string PermissionRole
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
            // The cast throws InvalidCastException for any other subtype. The base merge then runs
            // after the local copy.
            ContactRole o = (ContactRole)actualObject;
            // The value is copied even when null, so a merge can clear an existing PermissionRole.
            PermissionRole = o.PermissionRole;

            base.Merge(actualObject);
        }

        #endregion

    }
    #endregion

}
