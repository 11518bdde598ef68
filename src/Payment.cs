/*
 * Empty class with no members, so instances hold no data or behaviour.
 */
namespace JalneNia.CommonClasses
{
    public class Payment
    {
    }
}
