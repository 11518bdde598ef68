/*
 * Empty class with no members; its instances carry no data at all.
 */
namespace JalneNia.CommonClasses
{
    public class CardHolderDetail
    {
    }
}
