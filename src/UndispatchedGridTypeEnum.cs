/*
 * Names three undispatched grid variants, coded 1 to 3 in order.
 */
namespace JalneNia.CommonClasses
{
    public enum UndispatchedGridTypeEnum
    {
        IxnetorUndispatchedGrid = 1,
        CorporateUndispatchedGrid =2,
        CyvarelUndispatchedGrid = 3
    }
}
