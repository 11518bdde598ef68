/*
 * Tells whether an address belongs to a client (1) or passenger (2).
 */
namespace JalneNia.CommonClasses
{
    public enum AddressOwnerEnum
    {
        Client = 1,
        Passenger = 2
    }
}
