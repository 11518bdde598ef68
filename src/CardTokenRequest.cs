/*
 * An empty class: no properties, fields or methods are declared here.
 */
namespace JalneNia.CommonClasses
{
    public class CardTokenRequest
    {
    }
}
