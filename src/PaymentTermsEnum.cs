/*
 * Payment terms whose numeric value equals the day count, so casting Days30 to int gives 30;
 * Description attributes carry the display text.
 */
using System.ComponentModel;

namespace JalneNia.CommonClasses
{
    public enum PaymentTermsEnum
    {
        [Description("Seven Days (7)")]
        Days7=7,
        [Description("Fourteen Days (14)")]
        Days14=14,
        [Description("Thirty Days (30)")]
        Days30=30,
        [Description("Fourty Five Days (45)")]
        Days45=45,
        [Description("Sixty Days (60)")]
        Days60 = 60
    }

}
