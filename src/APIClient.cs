/*
 * An empty class with no members, so it carries no data or behaviour.
 */
namespace JalneNia.CommonClasses
{
    public class APIClient
    {
    }
}
