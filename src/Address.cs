/*
 * Plain address holder, not a BaseClass and without protobuf attributes, whose FullAddress
 * property builds a one-line street address from its text parts.
 */
using System;
using System.Linq;
using System.Text;


namespace JalneNia.CommonClasses
{
    public class Address
    {
        public long? Id { get; set; }
        public string Prefix { get; set; }
        public string StreetNumber { get; set; }
        public string StreetName { get; set; }
        public string StreetType { get; set; }
        public string Suburb { get; set; }
        public string State { get; set; }
        public string PostCode { get; set; }
        public string Country { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public int Probability { get; set; }

        /// <summary>
        /// Appends Prefix, StreetNumber, StreetName, StreetType, Suburb, State and PostCode in that
        /// order. Each is followed by one space and skipped when null or empty, and the trailing
        /// space is then trimmed. Country, coordinates, Probability and Id are left out.
        /// </summary>
        public string FullAddress
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                if (!string.IsNullOrEmpty(Prefix))
                {
                    sb.Append(Prefix);
                    sb.Append(' ');
                }

                if (!string.IsNullOrEmpty(StreetNumber))
                {
                    sb.Append(StreetNumber);
                    sb.Append(' ');
                }

                if (!string.IsNullOrEmpty(StreetName))
                {
                    sb.Append(StreetName);
                    sb.Append(' ');
                }

                if (!string.IsNullOrEmpty(StreetType))
                {
                    sb.Append(StreetType);
                    sb.Append(' ');
                }

                if (!string.IsNullOrEmpty(Suburb))
                {
                    sb.Append(Suburb);
                    sb.Append(' ');
                }

                if (!string.IsNullOrEmpty(State))
                {
                    sb.Append(State);
                    sb.Append(' ');
                }

                if (!string.IsNullOrEmpty(PostCode))
                {
                    sb.Append(PostCode);
                    sb.Append(' ');
                }

                // For example, Prefix null, StreetNumber "12", StreetName "King", StreetType "St",
                // Suburb "Sydney", State "NSW" and PostCode "2000" give "12 King St Sydney NSW
                // 2000". A part holding only spaces is not empty, so it is still appended.
                return sb.ToString().Trim();
            }
        }



    }
}
