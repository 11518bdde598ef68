/*
 * Statement discount modes, per job or total, optionally grouped, coded 1 to 5.
 */
namespace JalneNia.CommonClasses
{
    public enum StatementTypeEnum
    {
        DiscountPerJob =1,
        DiscountTotal = 2,
        NoDiscount = 3,
        GroupedDiscountPerJob = 4,
        GroupedDiscountTotal = 5
    }
}
