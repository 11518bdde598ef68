/*
 * Processing states of a charge, coded 1 to 4, with none at zero.
 */
namespace JalneNia.CommonClasses
{
    public enum ChargeStatusEnum
    {
        Charged = 1,
        Reject = 2,
        NotProcessed = 3,
        Invoiced = 4
    }
}
