/*
 * Port codes; PER is 67, while the others run 1 to 4.
 */
namespace JalneNia.CommonClasses
{
    public enum PortEnum
    {
        SYD = 1,
        MEL = 2,
        SEQ = 3,
        ADL = 4,
        PER = 67
    }
}
