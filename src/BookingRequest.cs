/*
 * Link between a booking and a request. Assigning Request also fills RefRequest, while the Request
 * object itself is not serialized.
 */
using System;
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingRequest : BaseClass
    {
        #region Constructor
        #endregion

        #region Private Properties

        private Request m_Request;

        #endregion

        #region Properties
        [ProtoMember(1)]
        public long? RefBooking { get; set; }

        [ProtoMember(2)]
        public long? RefRequest { get; set; }

        [ProtoMember(3)]
        public string RequestDescription { get; set; }
        #endregion

        public Request Request
        {
            get { return m_Request; }
            set
            {
                // Null, or a request without an Id, is rejected before anything changes, so
                // RefRequest and m_Request always agree after a successful set.
                if (value == null) throw new NullReferenceException("Booking Request must have non-empty Request.");
                if (!value.Id.HasValue) throw new NullReferenceException("Request has no Id.");
                m_Request = value;
                RefRequest = value.Id.Value;
            }
        }
    }
}
