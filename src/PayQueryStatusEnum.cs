/*
 * Payment query states NEW, INPROGRESS and RESOLVED, coded 1 to 3.
 */
namespace JalneNia.CommonClasses
{
    public enum PayQueryStatusEnum
    {
        NEW=1,
        INPROGRESS=2,
        RESOLVED=3
    }
}
