/*
 * Holds an Id and Text pair, and ListConverter copies a non-generic IList into a List<T>, keeping
 * only elements that are T, so nulls and other types are dropped.
 */
namespace JalneNia.CommonClasses
{
    public class DictionaryData
    {
        public string Id { get; set; }
        public string Text { get; set; }
    }

    public class ListConverter<T>
    {
        public static System.Collections.Generic.List<T> Convert(System.Collections.IList baseList) => System.Linq.Enumerable.ToList(System.Linq.Enumerable.OfType<T>(baseList));
    }
}
