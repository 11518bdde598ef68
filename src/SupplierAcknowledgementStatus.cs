/*
 * Supplier acknowledgement states: NotViewed as 1 and Viewed as 2.
 */
namespace JalneNia.CommonClasses
{
    public enum SupplierAcknowledgementStatus
    {
        NotViewed = 1,
        Viewed = 2
    }
}
