using System;
using System.Runtime.CompilerServices;
using SLib;

namespace JalneNia.CommonClasses
{
    #region CostCenter
    /// <summary>
    /// CostCenter Class
    /// </summary>
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class CostCenter : BaseClass
    {
        #region Constructors
        /// <summary>
        /// Default CostCenter Constructor
        /// </summary>
        public CostCenter()
            : base()
        { }
        #endregion
        #region Properties & Fields
        /// <summary>
        /// Gets or sets RefClient
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public long? RefClient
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
        /// Gets or sets Organisation1Code
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public string Organisation1Code
        {
            get;set;
        }

        /// <summary>
        /// Gets or sets Organisation1Description
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5)]
        public string Organisation1Description
        {
            get;set;
        }

        /// <summary>
        /// Gets or sets Organisation2Code
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6)]
        public string Organisation2Code
        {
            get;set;
        }

        /// <summary>
        /// Gets or sets Organisation2Description
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(7)]
        public string Organisation2Description
        {
            get;set;
        }

        /// <summary>
        /// Members 8 and 9 were added after the organisation fields. Merge copies them as well, so
        /// the list in Merge must be kept in step with any new member.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8)]
        public string ClientDescription
        {
            get; set;
        }

        [global::ProtoBuf.ProtoMemberAttribute(9)]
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
            // The cast throws InvalidCastException unless the argument is a CostCenter. Every
            // value is copied, including nulls, so a sparse source clears fields here.
            CostCenter o = (CostCenter)actualObject;
            RefClient = o.RefClient;
            RefOrganisation1 = o.RefOrganisation1;
            RefOrganisation2 = o.RefOrganisation2;
            Organisation1Code = o.Organisation1Code;
            Organisation1Description = o.Organisation1Description;
            Organisation2Code = o.Organisation2Code;
            Organisation2Description = o.Organisation2Description;
            ClientDescription = o.ClientDescription;
            ClientAccountNo = o.ClientAccountNo;

            // The base merge runs after all local fields have been copied.
            base.Merge(actualObject);
        }

        #endregion


    }
    #endregion

}
