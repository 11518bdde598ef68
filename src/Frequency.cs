using System;
using System.Runtime.CompilerServices;

using SLib;

namespace JalneNia.CommonClasses
{
    #region Frequency
    /// <summary>
    /// Frequency Class
    /// </summary>
    
    [global::ProtoBuf.ProtoContractAttribute()]
    public class Frequency : BaseClass
    {
        #region Constructors
        /// <summary>
        /// Default Frequency Constructor
        /// </summary>
        public Frequency()
            : base()
        { }
        #endregion
        #region Properties & Fields
        /// <summary>
        /// Gets or sets Interval
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public int Interval
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets RefFrequencyType
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public long RefFrequencyType
        {
            get;set;
        }



        /// <summary>
        /// Gets or sets NoDow
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public int NoDow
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
            // The cast throws unless the argument is a Frequency. All three values are copied
            // unconditionally, so a zero Interval or NoDow from the source overwrites the current
            // value.
            Frequency o = (Frequency)actualObject;
            Interval = o.Interval;
            RefFrequencyType = o.RefFrequencyType;
            NoDow = o.NoDow;

            base.Merge(actualObject);
        }

        #endregion

    }
    #endregion

}
