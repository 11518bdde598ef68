using System;
using System.Runtime.CompilerServices;

using SLib;

namespace JalneNia.CommonClasses
{
    #region InvoiceFrequency
    /// <summary>
    /// InvoiceFrequency Class
    /// </summary>
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class InvoiceFrequency : BaseClass
    {
        #region Constructors
        /// <summary>
        /// Default InvoiceFrequency Constructor
        /// </summary>
        public InvoiceFrequency()
            : base()
        { }
        #endregion
        #region Properties & Fields
        /// <summary>
        /// Gets or sets Interval
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public int? Interval
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets MonthInterval
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public int? MonthInterval
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets Ordernumber
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public int? Ordernumber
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
            InvoiceFrequency o = (InvoiceFrequency)actualObject;
            Interval = o.Interval;
            MonthInterval = o.MonthInterval;
            Ordernumber = o.Ordernumber;

            base.Merge(actualObject);
        }

        #endregion

    }
    #endregion

}
