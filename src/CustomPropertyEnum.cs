/*
 * Custom properties for bride, groom and their phones, coded 1 to 4.
 */
namespace JalneNia.CommonClasses
{
    public enum CustomPropertyEnum
    {
        Bride = 1,
        BridePhone = 2,
        Groom = 3,
        GroomPhone = 4,
    }
}
