/*
 * Names the two account kinds, stored as integer codes 1 and 2.
 */
namespace JalneNia.CommonClasses
{
    public enum AccountTypeEnum
    {
        Controlled = 1,
        Registered = 2        
    }
}
