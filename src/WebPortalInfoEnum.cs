/*
 * Web portal setting keys; UserID, 0, is the only member.
 */
namespace JalneNia.CommonClasses
{
    public enum WebPortalInfoEnum
    {
        UserID = 0
    }
}
