/*
 * User object kinds: grid column, filter object and grid filter, 1 to 3.
 */
namespace JalneNia.CommonClasses
{
    public enum UserObjectTypeEnum
    {
        GridColumn = 1,
        FilterObject = 2,
        GridFilter = 3
    }
}
