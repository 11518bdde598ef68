/*
 * Wraps one Seller in a container with a single member.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class ReportableSellerInformation
    {
        public Seller Seller { get; set; }
    }
}
