/*
 * Describes a suburb with postcode, coordinates, levy and port fields. It also has an unserialized
 * selection flag and a search text built from Description and PostCode.
 */
using SLib;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Suburb : BaseClass, IIsSelected
    {
        [ProtoMember(1)]
        public long? RefState { get; set; }
        [ProtoMember(2)]
        public string PostCode { get; set; }
        [ProtoMember(3)]
        public double? Longitude { get; set; }
        [ProtoMember(4)]
        public double? Latitude { get; set; }
        [ProtoMember(5)]
        public decimal LevyAmount { get; set; }
        [ProtoMember(6)]
        public string PortDescription { get; set; }
        [ProtoMember(7)]
        public long? PortBaseId { get; set; }
        public string SearchString
        {
            get
            {
                // "Northside" with "2042" gives "Northside, 2042". An empty Description gives
                // "2042", and an empty PostCode gives "Northside, " with the separator left at the
                // end.
                return string.Format("{0}{1}", string.IsNullOrEmpty(Description) ? string.Empty : Description + ", ", string.IsNullOrEmpty(PostCode) ? string.Empty : PostCode);
            }
        }
        public bool IsSelected { get; set; }
    }
}
