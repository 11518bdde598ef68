using System;
using System.Runtime.CompilerServices;
using SLib;

namespace JalneNia.CommonClasses
{
    #region CostCenterOrganisation
    /// <summary>
    /// CostCenterOrganisation Class
    /// </summary>
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CostCenterOrganisation : BaseClass, IDisposable
    {
        #region Constructors
        /// <summary>
        /// Default CostCenterOrganisation Constructor
        /// </summary>
        public CostCenterOrganisation()
            : base()
        { }
        #endregion
        #region Properties & Fields
        /// <summary>
        /// Gets or sets RefCostCenter
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public long? RefCostCenter
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets RefOrganisation1
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public long? RefOrganisation1
        {
            get;set;
        }

        /// <summary>
        /// Gets or sets RefOrganisation2
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public long? RefOrganisation2
        {
            get;set;
        }

        /// <summary>
        /// Gets or sets RefClient
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public long? RefClient
        {
            get;set;
        }

        /// <summary>
        /// Gets or sets CostCenterCode
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5)]
        public string CostCenterCode
        {
            get;set;
        }

        /// <summary>
        /// Gets or sets CostCenterDescription
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6)]
        public string CostCenterDescription
        {
            get;set;
        }

        /// <summary>
        /// Gets or sets Organisation1Code
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7)]
        public string Organisation1Code
        {
            get;set;
        }

        /// <summary>
        /// Gets or sets Organisation1Description
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8)]
        public string Organisation1Description
        {
            get;set;
        }

        /// <summary>
        /// Gets or sets Organisation2Code
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(9)]
        public string Organisation2Code
        {
            get;set;
        }

        /// <summary>
        /// Gets or sets Organisation2Description
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(10)]
        public string Organisation2Description
        {
            get;set;
        }

        [global::ProtoBuf.ProtoMemberAttribute(11)]
        public string ClientDescription
        {
            get; set;
        }

        [global::ProtoBuf.ProtoMemberAttribute(12)]
        public string ClientAccountNo
        {
            get; set;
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
            // The cast throws unless the argument is a CostCenterOrganisation. All twelve members
            // are copied, and nulls overwrite existing values.
            CostCenterOrganisation o = (CostCenterOrganisation)actualObject;
            RefCostCenter = o.RefCostCenter;
            RefOrganisation1 = o.RefOrganisation1;
            RefOrganisation2 = o.RefOrganisation2;
            CostCenterCode = o.CostCenterCode;
            CostCenterDescription = o.CostCenterDescription;
            Organisation1Code = o.Organisation1Code;
            Organisation1Description = o.Organisation1Description;
            Organisation2Code = o.Organisation2Code;
            Organisation2Description = o.Organisation2Description;
            RefClient = o.RefClient;
            ClientDescription = o.ClientDescription;
            ClientAccountNo = o.ClientAccountNo;

            base.Merge(actualObject);
        }

        /// <summary>
        /// ErrorMessage has no ProtoMember attribute, so it is not serialised and is not copied by
        /// Merge.
        /// </summary>
        public string ErrorMessage { get; set; }
        /// <summary>
        /// ErrorFlag is derived from ErrorMessage. It is true for any non-empty message, such as
        /// "x", and false for null or an empty string.
        /// </summary>
        public bool ErrorFlag { get { return !string.IsNullOrEmpty(ErrorMessage); } }

        #endregion


        /// <summary>
        /// Dispose does nothing, so wrapping an instance in a using block releases no resources.
        /// </summary>
        public void Dispose()
        {
            
        }
    }
    #endregion

}
