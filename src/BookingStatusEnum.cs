/*
 * Booking lifecycle states coded 1 to 13; no member is 0, so a default-initialised field matches
 * no named state.
 */
namespace JalneNia.CommonClasses
{
    public enum BookingStatusEnum
    {
        New = 1,
        Unallocated = 2,
        Preallocated = 3,
        Queued = 4,
        Sent = 5,
        Accepted = 6,
        OnSite = 7,
        Proceed = 8,
        Completed = 9,
        Verified = 10,
        Invoiced = 11,
        Cancelled = 12,
        AdminVerified = 13
    }
}
