/*
 * Protobuf contract subtype of BaseClass that adds a single boolean member under tag 1.
 */
using Newtonsoft.Json;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class CreditStatus : BaseClass
    {
        [ProtoMember(1)]
        public bool AllowNewBooking { get; set; }

        /// <summary>
        /// Copies AllowNewBooking, then the base fields.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            // The cast throws InvalidCastException for another BaseClass subtype, before
            // AllowNewBooking is touched.
            CreditStatus actual = (CreditStatus)actualObject;
            AllowNewBooking = actual.AllowNewBooking;

            base.Merge(actualObject);
        }
    }
}
