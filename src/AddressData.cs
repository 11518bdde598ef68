/*
 * Protobuf-serializable address with suburb and state references, free-text lines and optional
 * coordinates, built on BaseClass. Merge copies serialized fields from another instance, and
 * IsResolved and IsEmpty test how complete the address is. Two string properties flatten it, and
 * Copy makes a shallow clone.
 */
using ProtoBuf;
using System;


namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class AddressData : BaseClass, IAddressData
    {

        #region Address Parts

        /// <summary>
        /// These parts, like DisplayAddress and HiddenAddress below, have no ProtoMember attribute,
        /// so they are not serialized and Merge does not copy them.
        /// </summary>
        public string Prefix { get; set; }
        public string StreetNumber { get; set; }
        public string StreetName { get; set; }
        public string StreetType { get; set; }
        public int Probability { get; set; }

        #endregion

        #region Properties


        [ProtoMember(1)]
        public long? RefSuburb { get; set; }

        [ProtoMember(2)]
        public long? RefState { get; set; }

        [ProtoMember(3)]
        public string AddressDescription { get; set; }

        [ProtoMember(4)]
        public string AddressLine { get; set; }

        [ProtoMember(5)]
        public string Suburb { get; set; }

        [ProtoMember(6)]
        public string State { get; set; }

        [ProtoMember(7)]
        public string Country { get; set; }

        [ProtoMember(8)]
        public string PostCode { get; set; }

        [ProtoMember(9)]
        public double? Longitude { get; set; }

        [ProtoMember(10)]
        public double? Latitude { get; set; }

        [ProtoMember(11)]
        public string OwnerDescription { get; set; }


        public string DisplayAddress { get; set; }

        public string HiddenAddress { get; set; }

        #endregion

        #region Methods  

        /// <summary>
        /// Throws InvalidCastException for anything but an AddressData. Copies the tagged address
        /// fields except OwnerDescription, then lets BaseClass.Merge copy Id, Code, Description,
        /// UpdatedOn and IsActive.
        /// </summary>
        public override void Merge(BaseClass actualObject)
        {
            AddressData tmpObj = (AddressData)actualObject;
            RefSuburb = tmpObj.RefSuburb;
            RefState = tmpObj.RefState;
            AddressDescription = tmpObj.AddressDescription;
            AddressLine = tmpObj.AddressLine;
            Suburb = tmpObj.Suburb;
            State = tmpObj.State;
            Country = tmpObj.Country;
            PostCode = tmpObj.PostCode;
            Longitude = tmpObj.Longitude;
            Latitude = tmpObj.Latitude;

            base.Merge(tmpObj);
        }

        public bool IsResolved
        {
            get
            {
                // A coordinate counts only when present and non-zero, so latitude -33.87 with
                // longitude 0 gives false.
                return Longitude.HasValue && !Longitude.Value.Equals(0D) && Latitude.HasValue && !Latitude.Value.Equals(0D);
            }
        }

        public bool IsEmpty
        {
            get
            {
                // PostCode, Country and coordinates are ignored, so an address holding only a
                // postcode still reports empty.
                return string.IsNullOrEmpty(AddressLine) && string.IsNullOrEmpty(Suburb) && string.IsNullOrEmpty(State);
            }
        }

        public string AddressForResolveToString
        {
            get
            {
                // Each part is trimmed, but all three separators stay and the result is not
                // trimmed. A null AddressLine with Suburb "Parramatta", State "NSW" and PostCode
                // "2150" yields " Parramatta NSW 2150".
                return string.Format("{0} {1} {2} {3}",
                    string.IsNullOrEmpty(AddressLine) ? string.Empty : AddressLine.Trim(),
                    string.IsNullOrEmpty(Suburb) ? string.Empty : Suburb.Trim(),
                    string.IsNullOrEmpty(State) ? string.Empty : State.Trim(),
                    string.IsNullOrEmpty(PostCode) ? string.Empty : PostCode.Trim());
            }
        }

        public string AddressToString
        {
            get
            {
                // Parts are not trimmed one by one here. A space follows each present part,
                // Country comes last, and only the ends of the whole string are trimmed.
                return string.Format("{0}{1}{2}{3}{4}",
                              string.IsNullOrEmpty(AddressLine) ? string.Empty : AddressLine + " ",
                              string.IsNullOrEmpty(Suburb) ? string.Empty : Suburb + " ",
                              string.IsNullOrEmpty(State) ? string.Empty : State + " ",
                              string.IsNullOrEmpty(PostCode) ? string.Empty : PostCode + " ",
                              string.IsNullOrEmpty(Country) ? string.Empty : Country).Trim();
            }
        }


        public AddressData Copy()
        {
            // MemberwiseClone copies field values, so the clone shares string references, but
            // setting a property on one does not change the other.
            return (AddressData)MemberwiseClone();
        }

        #endregion

    }
}
