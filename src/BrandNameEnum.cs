/*
 * Brand codes keyed by integer; value 2 is unused, so numbering runs 1, then 3 through 16.
 */
namespace JalneNia.CommonClasses
{
    public enum BrandNameEnum
    {
        HCL = 1,
        CC = 3,
        CA = 4,
        CL = 5,
        GCL = 6,
        HALL = 7,
        HL = 8,
        LIM = 9,
        QD = 10,
        ETG = 11,
        Virgin = 12,
        SMARTCAR = 13,
        SKYLINK = 14, 
        IMP = 15,
        TELTABEX=16
    }
}
