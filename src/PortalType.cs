/*
 * Portal kinds: supplier as 1 and contractor as 2.
 */
namespace JalneNia.CommonClasses
{
    public enum PortalType
    {
        Supplier = 1,
        Contractor = 2
    }
}
