/*
 * Owners of custom properties; BookingEventWedding, code 1, is the only one.
 */
namespace JalneNia.CommonClasses
{
    public enum CustomPropertyOwnerEnum
    {
        BookingEventWedding = 1
    }
}
