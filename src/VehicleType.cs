/*
 * Vehicle type record exchanged through protobuf-net, carrying an icon as raw bytes, colour names,
 * a sequence number, seating and level values and some flags. The icon bytes become a Bitmap on
 * first read and are cached, and assigning Icon, including through Merge, drops that cache.
 */
namespace JalneNia.CommonClasses
{
    [ProtoBuf.ProtoContract()]
    public class VehicleType : BaseClass, SLib.IIsSelected
    {
        private byte[] m_Icon;
        [ProtoBuf.ProtoMember(1)]
        public byte[] Icon { get => m_Icon; set { m_Icon = value; m_Image = null; m_ImageSelected = null; } }
        [ProtoBuf.ProtoMember(2)]
        public string Colour { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public int SequenceNumber { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public string FontColour { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public int SeatCapacity { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public int VehicleLevel { get; set; }
        public bool IsSelected { get; set; }

        System.Drawing.Bitmap m_Image;
        System.Drawing.Bitmap m_ImageSelected;

        [ProtoBuf.ProtoMember(7)]
        public bool IsBus { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public bool IsLevyApplied { get; set; }

        [ProtoBuf.ProtoMember(9)]
        public string TollVehicleType { get; set; }
        public System.Drawing.Bitmap Image
        {
            get
            {
                // Built once per Icon value; later reads return the same Bitmap object.
                if (m_Image == null && Icon != null && Icon.Length != 0)
                {
                    // GDI+ reads the stream for the bitmap's whole life, so it is left open.
                    m_Image = new System.Drawing.Bitmap(new System.IO.MemoryStream(Icon));
                }
                return m_Image;
            }
        }
        public System.Drawing.Bitmap ImageSelected
        {
            get
            {
                // Returns the same Bitmap as Image; no separate selected image is built.
                return Image;
            }
        }
        public VehicleType Copy()
        {
            // Shallow copy: the clone shares the Icon array and any cached Bitmap with the
            // original until its own Icon is reassigned.
            return (VehicleType)MemberwiseClone();
        }
        public System.Drawing.Color Color
        {
            // An empty Colour maps to Color.Empty, and any other text is read back as a colour name.
            get { return Utils.GetColorFromName(Colour); }
            set { Colour = value != System.Drawing.Color.Empty ? value.Name : string.Empty; }
        }
        public System.Drawing.Color FontColor
        {
            get { return Utils.GetColorFromName(FontColour); }
            set { FontColour = value != System.Drawing.Color.Empty ? value.Name : string.Empty; }
        }
        public override void Merge(BaseClass actualObject)
        {
            var _actualObject = (VehicleType)actualObject;
            // Goes through the Icon setter, so the cached bitmaps are reset; SequenceNumber,
            // FontColour, SeatCapacity, IsBus and TollVehicleType are not assigned here.
            Icon = _actualObject.Icon;
            Colour = _actualObject.Colour;
            VehicleLevel = _actualObject.VehicleLevel;
            IsLevyApplied = _actualObject.IsLevyApplied;
            base.Merge(actualObject);
        }
    }
}
