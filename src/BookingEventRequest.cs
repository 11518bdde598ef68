/*
 * Links a booking event to a request by id. Only the two ids are protobuf tags, so after
 * deserializing, Request is null while RefRequest may hold an id.
 */
using System;
namespace JalneNia.CommonClasses
{
    using ProtoBuf;
    [ProtoContract()]
    public class BookingEventRequest : BaseClass
    {
        [ProtoMember(1)]
        public long? RefBookingEvent { get; set; }
        [ProtoMember(2)]
        public long? RefRequest { get; set; }

        Request m_Request;
        public Request Request 
        { 
            get => m_Request;
            set 
            {
                // Both checks run before any field changes, so each accepted assignment leaves
                // RefRequest equal to the new Request's Id.
                if (value == null)
                    throw new NullReferenceException("BookingEvent Request must have non-empty Request.");
                if (!value.Id.HasValue)
                    throw new NullReferenceException("Request has no Id.");

                m_Request = value;
                this.RefRequest = value.Id.Value;
            } 
        }
    }
}
