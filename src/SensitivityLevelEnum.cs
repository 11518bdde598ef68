/*
 * Sensitivity levels from low to high, coded 1 to 3 in order.
 */
namespace JalneNia.CommonClasses
{
    public enum SensitivityLevelEnum
    {
        Low = 1,
        Medium = 2,
        High = 3
    }
}
