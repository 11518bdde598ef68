/*
 * Chooses simple search (0, the type's default) or advanced search (1).
 */
namespace JalneNia.CommonClasses
{
    public enum BookingSearchTypeEnum
    {
        Simple = 0,
        Advanced = 1
    }
}
