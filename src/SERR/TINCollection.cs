/*
 * Wraps a list of TIN entries in one container property.
 */
using System.Collections.Generic;

namespace JalneNia.CommonClasses.SERR
{
    public class TINCollection
    {
        public List<TIN> TIN { get; set; }
    }
}
