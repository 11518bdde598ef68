using System;
using System.Runtime.CompilerServices;

using SLib;

namespace JalneNia.CommonClasses
{
    #region BookingPaymentStatus
    /// <summary>
    /// BookingPaymentStatus Class
    /// </summary>
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class BookingPaymentStatus : BaseClass
    {
        #region Constructors
        /// <summary>
        /// Default BookingPaymentStatus Constructor
        /// </summary>
        public BookingPaymentStatus()
            : base()
        { }
        #endregion
        #region Properties & Fields
        /// <summary>
        /// Gets or sets BackgroundColour
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public string BackgroundColour
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets FontColour
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public string FontColour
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
            // The cast throws InvalidCastException for any other BaseClass subtype, and a null
            // argument throws NullReferenceException on the next line. Both colours are copied
            // even when null or empty, despite what the summary says.
            BookingPaymentStatus o = (BookingPaymentStatus)actualObject;
            BackgroundColour = o.BackgroundColour;
            FontColour = o.FontColour;

            // The base merge runs last, after this record's own fields have been copied.
            base.Merge(actualObject);
        }

        #endregion

    }
    #endregion

}
