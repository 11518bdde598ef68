/*
 * Describes a booking event type with a sequence number and a colour kept as a name string. Merge
 * copies only that colour and then calls the base merge.
 */
using System.Drawing;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Request : BaseClass
    {
        [ProtoMember(1)]
        public int SequenceNo { get; set; }
        [ProtoMember(2)]
        public long RefBookingEventType { get; set; }
        [ProtoMember(3)]
        public string BookingEvent { get; set; }
        [ProtoMember(4)]
        public string Colour { get; set; }
        public Color Color
        {
            get
            {
                return Utils.GetColorFromName(Colour);
            }
            set
            {
                // Color.Empty becomes an empty string. Any other colour stores its Name, which for
                // an unnamed ARGB colour is hex digits such as ffff0000.
                Colour = value != Color.Empty ? value.Name : string.Empty;
            }
        }

        public override void Merge(BaseClass actualObject)
        {
            var o = (Request)actualObject;
            Colour = o.Colour;
            base.Merge(actualObject);
        }
    }
}
