/*
 * Discount codes; NoDiscount, code 6, is the only named member.
 */
namespace JalneNia.CommonClasses
{
    public enum DiscountEnum
    {
        NoDiscount = 6
    }
}
