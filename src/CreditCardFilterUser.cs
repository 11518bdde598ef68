using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// PAS-003407 Split CCR File
    /// </summary>
    [ProtoContract]
    public class CreditCardFilterUser
    {
        /// <summary>
        /// Filter Owner. The property indicates setup type and other required properties.
        /// </summary>
        public UserObject Owner { get; set; }

        /// <summary>
        /// Port ID
        /// </summary>
        [ProtoMember(1)]
        public long? PortID { get; set; }
        /// <summary>
        /// Date From
        /// </summary>
        [ProtoMember(2)]
        public DateTime DateFrom { get; set; }
        /// <summary>
        /// Date To
        /// </summary>
        [ProtoMember(3)]
        public DateTime DateTo { get; set; }
        /// <summary>
        /// Is Charged
        /// </summary>
        [ProtoMember(4)]
        public bool IsCharged { get; set; }
    }
}
