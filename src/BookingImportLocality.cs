/*
 * Holds one imported pickup or drop-off locality and turns it into delimited strings. Setting
 * Facility or AddressData rewrites the inherited Description and Code, so whichever of the two is
 * assigned last decides them. Passenger names and flight numbers are kept in lists, and the phone
 * and email dictionaries are keyed by the same name strings. The display properties join list
 * entries with "; ". DbString, DbStringGSR and the delimited passenger properties build records
 * separated by "^" and "~", and CleanDbString turns delimiters inside values into spaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;
using JalneNia.MessageClasses.Standard;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BookingImportLocality : BaseClass
    {
        /// <summary>
        /// Separator put between entries by the display builders, never before the first entry.
        /// </summary>
        public readonly string DISPLAYDELIMITER = "; ";
        public bool m_IsDummy = false;
        [ProtoMember(1)]
        public DateTime? TimeFrom { get; set; }

        private List<string> _PaxNameList = new List<string>();

        [ProtoMember(2)]
        public List<string> PaxNameList { get { return _PaxNameList; } set { _PaxNameList = value; } }

        private List<string> _FlightNoList = new List<string>();

        [ProtoMember(3)]
        public List<string> FlightNoList { get { return _FlightNoList; } set { _FlightNoList = value; } }
        [ProtoMember(4)]
        public bool? IsPickup { get; set; }
        [ProtoMember(5)]
        public string Iata { get; set; }
        [ProtoMember(6)]
        public string Notes { get; set; }

        private Facility m_Facility;

        /// <summary>
        /// Copies the facility's Description and Code only when each is non-empty; a null facility
        /// or a blank value leaves the current Description and Code as they were.
        /// </summary>
        [ProtoMember(7)]
        public Facility Facility { get => m_Facility; set 
            {
                m_Facility = value;
                if (m_Facility != null)
                {
                    if (!string.IsNullOrEmpty(m_Facility?.Description))
                    {
                        Description = m_Facility?.Description;                        
                    }
                    if (!string.IsNullOrEmpty(m_Facility?.Code))
                    {
                        Code = m_Facility?.Code;                        
                    }
                }                
            } }
         
        private AddressData m_AddressData = null;

        [ProtoMember(8)]
        public AddressData AddressData { get => m_AddressData; 
            set 
            {
                m_AddressData = value;
                if (m_AddressData != null)
                {
                    // Either a suburb or a postcode triggers the rewrite: Suburb "Mascot" with no
                    // postcode gives Description "Mascot" after trimming. Code is set to null,
                    // overriding any code taken from Facility.
                    if (!string.IsNullOrEmpty(m_AddressData?.Suburb) || !string.IsNullOrEmpty(m_AddressData?.PostCode))
                    {
                        Description = (m_AddressData?.Suburb + " " + m_AddressData?.PostCode).Trim();
                        Code = null;
                    }
                }
            } }

        private Dictionary<string, string> m_PassengerPhone = null;

        [ProtoMember(9)]
        public Dictionary<string, string> PassengerPhone { get 
            {
                // Created on first read, so callers get a dictionary even after null was assigned;
                // keys are the passenger name strings as held in PaxNameList.
                if (m_PassengerPhone == null)
                {
                    m_PassengerPhone = new Dictionary<string, string>();
                }
                return m_PassengerPhone;
            } 
            set => m_PassengerPhone = value; 
        }

        private Dictionary<string, string> m_PassengerEmail = null;

        [ProtoMember(10)]
        public Dictionary<string, string> PassengerEmail
        {
            get
            {
                // Same lazy creation as PassengerPhone; a name missing here yields an empty email
                // field in PassengerInfoDelimited.
                if (m_PassengerEmail == null)
                {
                    m_PassengerEmail = new Dictionary<string, string>();
                }
                return m_PassengerEmail;
            }
            set => m_PassengerEmail = value;
        }

        public string LocalityName { get; set; }

        public string TimeFromDisplay { 
            get 
            {
                // Uses the current culture's short time pattern, unlike the fixed "HH:mm" written
                // by DbString.
                if (!TimeFrom.HasValue) return string.Empty;
                return TimeFrom.Value.ToShortTimeString();
            } 
        }

        public string TimeFromString { get; set; }

        public string PaxNamesDisplay
        {
            get
            {
                return BuildPaxNameDisplay();
            }
        }

        public string PaxNames
        {
            get { return BuildPaxNameString(); }
        }

        /// <summary>
        /// Wraps each name in "~" and turns any "~" inside a name into "." For example, ["Ann Lee",
        /// "B~C"] gives "~Ann Lee~B.C~". An empty list gives an empty string rather than "~".
        /// </summary>
        private string BuildPaxNameString()
        {
            if (PaxNameList.Count == 0)
            {
                return string.Empty;
            }
            else
            {
                string sRVal = "~";
                foreach (string name in PaxNameList)
                {
                    sRVal += string.Format("{0}~", name.Replace("~", "."));
                }
                return sRVal;
            }
        }

        /// <summary>
        /// Writes one "^first^last^phone^email^~" entry per name after a leading "~". The last
        /// space-separated word becomes the surname and the rest the first names. "Ann Mary Lee"
        /// with phone "123" and no email yields "~^Ann Mary^Lee^123^^~", and a one-word name leaves
        /// the first names empty.
        /// </summary>
        private string BuildPaxInfoString()
        {
            if (PaxNameList.Count == 0)
            {
                return string.Empty;
            }
            else
            {
                string sRVal = "~";
                foreach (string name in PaxNameList)
                {
                    
                    string[] names = name.Split(' ');
                    string lastName = (names.LastOrDefault() ?? string.Empty).Replace("~", @" ").Replace("^", @" ");
                    string firstnames = String.Join(" ", names.Take(names.Length-1)).Replace("~", @" ").Replace("^", @" ");
                    string phone = string.Empty;
                    // TryGetValue sets the out value to null when the name is absent, which the ??
                    // below turns into an empty field.
                    PassengerPhone.TryGetValue(name, out phone);
                    string email = string.Empty;
                    PassengerEmail.TryGetValue(name, out email);
                    sRVal += $"^{firstnames}^{lastName}^{(phone ?? string.Empty).Replace("~", @" ").Replace("^", @" ")}^{(email ?? string.Empty).Replace("~", @" ").Replace("^", @" ")}^~";
                }
                return sRVal;
            }
        }

        private string BuildPaxNameDisplay()
        {
            if (PaxNameList.Count == 0)
            {
                return string.Empty;
            }
            else
            {

                string sRVal = string.Empty;
                foreach (string name in PaxNameList)
                {
                    // Checking the built string instead of the position means an entry that cleans
                    // to empty adds no separator; ["Ann ", "Bob"] gives "Ann; Bob".
                    if (!string.IsNullOrEmpty(sRVal))
                    {
                        sRVal += DISPLAYDELIMITER;
                    }
                    sRVal += string.Format("{0}", CleanDbString(name.Trim()));                    
                }
                return sRVal.Trim();
            }
        }

        public string FlightNoDisplay
        {            
                get { return BuildFlightNoDisplay(); }            
        }

        public string FlightNo
        {
            // Gives the first flight number, or null when the list is empty.
            get { return FlightNoList.FirstOrDefault(); }
            set 
            {
                // A null assignment is ignored; any other value replaces the whole list with that
                // single entry.
                if (value == null) return;
                FlightNoList.Clear();
                FlightNoList.Add(value);
            }
        }

        /// <summary>
        /// Joins the same way as BuildPaxNameDisplay; ["QF1", "QF2"] gives "QF1; QF2".
        /// </summary>
        private string BuildFlightNoDisplay()
        {
            if (FlightNoList.Count == 0)
            {
                return string.Empty;
            }
            else
            {

                string sRVal = string.Empty;
                foreach (string flightNo in FlightNoList)
                {
                    if (!string.IsNullOrEmpty(sRVal))
                    {
                        sRVal += DISPLAYDELIMITER;
                    }
                    sRVal += string.Format("{0}", CleanDbString(flightNo.Trim()));
                }
                return sRVal.Trim();
            }
        }

        #region "DG041 Fixes"
        public string DbString
        {
            get
            {
                // An inactive locality contributes nothing to the record.
                if (!IsActive) return string.Empty;
                string sRVal = string.Empty;
                // Writes one record per flight number, each repeating code, direction, time and
                // passengers. Direction is 1 for pickup and 2 otherwise, and IsPickup must have a
                // value or .Value throws. Code "SYD", flights QF1 and QF2, a pickup at 07:30 and
                // passengers "Ann; Bob" give "^SYD^QF1^1^07:30^Ann; Bob^^SYD^QF2^1^07:30^Ann;
                // Bob^".
                if (FlightNoList.Count > 0 )
                {
                    foreach (string flightNo in FlightNoList)
                    {
                        sRVal += string.Format("{0}{1}{0}{2}{0}{3}{0}{4}{0}{5}{0}", "^", CleanDbString(Code), CleanDbString(flightNo), IsPickup.Value ? 1 : 2, TimeFrom.HasValue ? TimeFrom.Value.ToString("HH:mm") : "", PaxNamesDisplay);
                    }
                }
                else
                {
                    // Without flight numbers, a single record is written with an empty flight
                    // field.
                    sRVal += string.Format("{0}{1}{0}{2}{0}{3}{0}{4}{0}{5}{0}", "^", CleanDbString(Code), string.Empty, IsPickup.Value ? 1 : 2, TimeFrom.HasValue ? TimeFrom.Value.ToString("HH:mm") : "", PaxNamesDisplay);
                }
                return sRVal;
            }
        }

        public string DbStringGSR
        {
            get
            {
                // Builds one record of facility id, address line, address description, suburb id,
                // flight number, notes and passenger names, each preceded by "^", with a final "^"
                // closing it.
                if (!IsActive) return string.Empty;
                string sRVal = string.Empty;
                // Fac
                sRVal += "^";
                sRVal += Facility?.Id?.ToString() ?? string.Empty;
                // ACT
                sRVal += "^";
                // AddressData wins over Facility for the address line and description, while for
                // the suburb below Facility is tried first.
                sRVal += CleanDbString(AddressData?.AddressLine ?? Facility?.AddressLine ?? string.Empty);
                // AD
                sRVal += "^";
                sRVal += CleanDbString(AddressData?.AddressDescription ?? Facility?.Description ?? string.Empty);
                // Sub
                sRVal += "^";
                sRVal += Facility?.RefSuburb?.ToString() ?? AddressData?.RefSuburb?.ToString() ?? string.Empty;
                // FlightNo
                sRVal += "^";
                // Only the first flight number is written here.
                sRVal += CleanDbString(FlightNo ?? string.Empty);
                // Notes
                sRVal += "^";
                sRVal += CleanDbString(Notes ?? string.Empty);
                sRVal += "^";
                // Cleaning also turns the "; " separators into spaces, so "Ann; Bob" becomes "Ann
                // Bob", unlike DbString, which writes the display string as built.
                sRVal += CleanDbString(PaxNamesDisplay ?? string.Empty);
                sRVal += "^";
                return sRVal;
            }
        }

        /// <summary>
        /// Blanks the delimiters "~", "^" and ";" so field values cannot split records; null
        /// gives an empty string.
        /// </summary>
        private string CleanDbString(object obj)
        {
            return (obj?.ToString() ?? string.Empty).Replace("~", " ").Replace("^", " ").Replace(";", " ");
        }

        #endregion

        /// <summary>
        /// Gives the same "~"-wrapped name list as PaxNames.
        /// </summary>
        public string PassengerNameDelimited
        {
            get
            {
                return BuildPaxNameString();
            }
        }

        public string PassengerInfoDelimited
        {
            get
            {
                return BuildPaxInfoString();
            }
        }
    }
}
