/*
 * Value and control types for custom properties; codes run 0 to 10, then jump to 20 and 21.
 */
using System;

namespace JalneNia.CommonClasses
{
    public enum CustomPropertyTypeEnum
    {
        Label = 0,
        Int = 1,
        String = 2,
        Bool = 3,
        Date = 4,
        Decimal = 5,
        Time = 6,
        Text = 7,
        Combo = 8,
        CheckList = 9,
        Master = 10,
        YesNoNa = 20,
        CusChkList = 21
    }
}
