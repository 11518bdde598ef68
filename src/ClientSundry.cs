/*
 * Sundry allowed for a client with an optional amount. It implements IIdCode directly, and
 * assigning Sundry keeps RefSundry in step.
 */
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ClientSundry : IIdCode
    {
        #region Contructor
        #endregion

        #region Private Fields

        private Sundry m_Sundry;

        #endregion

        #region Properties

        [ProtoMember(1)]
        public long? Id { get; set; }

        /// <summary>
        /// Code always returns null and is not serialized.
        /// </summary>
        public string Code => null;

        [ProtoMember(2)]
        public string Description { get; set; }
        [ProtoMember(3)]
        public long? RefClient { get; set; }
        [ProtoMember(4)]
        public long? RefSundry { get; set; }

        [ProtoMember(5)]
        public decimal? Amount { get; set; }

        [ProtoMember(6)]
        public bool AllowedSundry { get; set; }

        #endregion

        /// <summary>
        /// Not serialized, so after deserialization only RefSundry carries the link.
        /// </summary>
        public Sundry Sundry
        {
            get { return m_Sundry; }
            set
            {
                m_Sundry = value;
                // A null sundry, or one without an Id, sets RefSundry to null.
                RefSundry = m_Sundry?.Id;
            }
        }
    }
}
