/*
 * Wraps one Transaction in a container with a single member.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class TransactionInformation
    {
        public Transaction Transaction { get; set; }
    }
}
