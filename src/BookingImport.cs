/*
 * Holds one imported booking row. It keeps flight, pickup date, passenger count, job, account and
 * vehicle data, plus an ordered list of localities. In that list, the active entries before the
 * last are treated as pickups and the last active one as the drop-off. Localities are added
 * through AddNextLocality up to MaxLocalities, and the numbered properties 01 to 05 find a
 * locality by parsing the two digits at the end of their own accessor name. BuildErrorMessage
 * reads the public Mandatory flags when it runs, so they must be set before the call; it writes
 * one message line per failed rule and updates ToImportFlag. The delimited string properties
 * flatten the active localities into "~"-separated text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
	/// <summary>
	/// protobuf-net writes only the members tagged ProtoMember, tags 1 to 15. The Mandatory and
	/// Allow flags, import state, raw strings, LineNo and Tag are not carried over to a
	/// deserialized copy. Tag numbers identify data on the wire and must not be reused for other
	/// members.
	/// </summary>
	[ProtoContract]
    public class BookingImport : BaseClass
    {
        /// <summary>
        /// Positions in LocalityList: index 0 is the first locality, and index 1 is the last one
        /// while the list holds the default maximum of two.
        /// </summary>
        public readonly int DEFAULTPICKUPLOCALITYIDX = 0;
        public readonly int DEFAULTDROPLOCALITYIDX = 1;

        /// <summary>
        /// Only AddNextLocality enforces this limit. Lowering it does not remove entries already
        /// present, and the list can still be replaced or added to directly.
        /// </summary>
        private int m_MaxLocalities = 2;
        public int MaxLocalities { 
            get => m_MaxLocalities;
            set { m_MaxLocalities = value; }    
        }

		[ProtoMember(1)]
		public string FlightNo { get; set; }

		[ProtoMember(2)]
        public DateTime? PickupDate { get; set; }

		[ProtoMember(3)]
        public int? NoOfPax { get; set; }

        /// <summary>
        /// The getter creates an empty list on first use, and again after the setter is given null,
        /// so readers never get null. Order matters: the checks below treat earlier active entries
        /// as pickups and the last active entry as the drop-off.
        /// </summary>
        [ProtoMember(4)]
        public List<BookingImportLocality> LocalityList
        {
            get
            {
                if (_LocalityList == null)
				{
					_LocalityList = new List<BookingImportLocality>();
                }

                return _LocalityList; 
            }
            set { _LocalityList = value; }
        }
        private List<BookingImportLocality> _LocalityList = null;

        [ProtoMember(5)]
        public string JobNumber {get; set;}
        /// <summary>
        /// These are public fields, not serialized. BuildErrorMessage reads this and the other
        /// Mandatory fields to decide which checks run.
        /// </summary>
        public bool MandatoryJobNumber = true;

        [ProtoMember(6)] 
        public string AccountNumber {get; set;}
        public bool MandatoryFlagAccountNumber = true;

        [ProtoMember(7)]
        public string VehicleType {get; set;}
        public bool MandatoryVehicleType = true;

        [ProtoMember(8)]
        public bool? ArrivalFlag {get; set;}

        [ProtoMember(9)] 
        public string Comments { get; set; }

        [ProtoMember(10)] 
        public string Misc1 { get; set; }

        [ProtoMember(11)] 
        public string Misc2 { get; set; }

        [ProtoMember(12)] 
        public string Misc3 { get; set; }
        
        [ProtoMember(13)] 
        public string Misc4 { get; set;}

        [ProtoMember(14)] 
        public string Misc5 { get; set;}

        public bool ToImportFlag { get; set;} 

        /// <summary>
        /// ImportStateDisplay returns ImportMessage for both Error and Imported, so the state
        /// decides whether any text is shown and ImportMessage supplies the wording. None gives an
        /// empty string.
        /// </summary>
        public enum ImportedStateType { None, Error, Imported };
        public ImportedStateType ImportState { get; set; }
        public string ImportStateDisplay
        {
            get 
            {
                switch(ImportState)
                {
                    case ImportedStateType.Error:       return ImportMessage;     
                    case ImportedStateType.Imported:    return ImportMessage;     
                    default:                            return String.Empty;
                }
            }
        }

        /// <summary>
        /// Shown by PickupDateDisplay only while PickupDate has no value.
        /// </summary>
        public string PickupDateString {get; set;}

        public string PickupDateDisplay
        {
            // ToShortDateString follows the current culture, so the same date displays differently
            // under different regional settings.
            get { return (PickupDate.HasValue? PickupDate.Value.ToShortDateString() : PickupDateString); }
        }

        public string PickupTimeDisplay
        {
            get 
            {
                // Reads the first active locality, not FirstLocality, so an inactive leading entry
                // is skipped. With no active entry the result is empty.
                if (FirstActiveLocality == null) return String.Empty;

                DateTime? pickupTime = FirstActiveLocality.TimeFrom;
                string pickupTimeString = FirstActiveLocality.TimeFromString;
                return (pickupTime.HasValue? pickupTime.Value.ToShortTimeString() : pickupTimeString);
    		}
        }


        /// <summary>
        /// # OF PAX
        /// </summary>
        public string NoOfPaxString {get; set;}

        /// <summary>
        /// Same fallback as PickupDateDisplay: the number when NoOfPax is set, otherwise the text
        /// in NoOfPaxString, which may be null.
        /// </summary>
        public string NoOfPaxDisplay
        {
            get { return (NoOfPax.HasValue? NoOfPax.Value.ToString() : NoOfPaxString); }
        }


        public string ErrorMessage {get; set;}
        /// <summary>
        /// True whenever BuildErrorMessage or AppendErrorMessage has left any text in ErrorMessage.
        /// Setting ErrorMessage to null or empty clears it.
        /// </summary>
        public bool ErrorFlag
        {
            get { return !String.IsNullOrEmpty(ErrorMessage); }
        }


        /// <summary>
        /// Checked only when MandatoryFlagPort is set, and then only for a non-empty Code.
        /// </summary>
        [ProtoMember(15)]
        public Port BookingPort { get; set; } = null;


        /// <summary>
        /// Defaults for the checks in BuildErrorMessage, where true means the rule runs. Several
        /// rules overlap, so with these defaults a pickup entry without a code produces both a
        /// PickupLocalityCode line and a LocalityCode(s) line.
        /// </summary>
        public bool MandatoryFlagFlightNo = true;
        public bool MandatoryFlagPickupDate = true;
        public bool MandatoryFlagPickupTime = true;
        public bool MandatoryFlagNoOfPax = true;
        public bool MandatoryFlagPickup = true;
        public bool MandatoryFlagPickupFacility = false;
        public bool MandatoryFlagPickupLocalityCode = true;
        public bool MandatoryFlagPickupLocalityCodeOrAddress = false;
        public bool MandatoryFlagDropOff = true;
        public bool MandatoryFlagDropOffLocalityCode = true;
        public bool MandatoryFlagDropOffLocalityCodeOrAddress = false;
        public bool MandatoryFlagPaxNameOneLocality = true;
        public bool MandatoryFlagPaxNameAllLocatitiesExceptLast = false;
        public bool MandatoryFlagDropOffPaxName = true;
        public bool MandatoryFlagDropOffFacility = false;
        public bool MandatoryFlagLocalityCode = true;

        public bool MandatoryFlagPort = false;
        public bool AllowAddPort = false;
        
        public bool AllowEditFlagPickupLocalityCode = true;
        public bool AllowEditFlagDropOffLocalityCode = true;

        /// <summary>
        /// First passenger name of the first active locality. It is empty when no locality is
        /// active or that locality has no names, even if later localities do.
        /// </summary>
        public string CrewLeader
		{
            get 
            {
				if (FirstActiveLocality == null || FirstActiveLocality.PaxNameList.Count == 0)
				{
                    return string.Empty;
                }

                return FirstActiveLocality.PaxNameList.First();
            }
        }

        // legs = all localities except START_01 and FIN_01 (first and last)
        public List<BookingImportLocality> Legs
        {
            // Covers every entry, active or not. Example: entries A, B, C, D give Take(3) = A, B,
            // C and then Skip(1) = B, C. Exactly two entries give an empty list, while fewer than
            // two give null, so callers must check for null.
            get 
            { 
                // Correction for crash if less than 2 elements
                if (LocalityList.Count < 2) return null;

                return LocalityList.Take(LocalityList.Count-1).Skip(1).ToList();
            }
        }


        /// <summary>
        /// Inside a property accessor, GetCurrentMethod returns the accessor itself, named like
        /// get_LocalityDescription01 or set_LocalityCode01. The helper reads the locality number
        /// from the last two digits of that name. Renaming these properties is harmless only while
        /// the name keeps two trailing digits; otherwise Int32.Parse throws.
        /// </summary>
        public string LocalityDescription01 {
            get { return GetLocalityDescriptionFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string LocalityCode01 {
            get { return GetLocalityCodeFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
            set { SetLocalityCodeFromCurrentMethodName(MethodBase.GetCurrentMethod().Name, value); }
        }
        public string LocalityTimeFromDisplay01 {
            get { return GetLocalityTimeFromDisplayFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string LocalityAddress01 {
            get { return GetLocalityAddressFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string LocalityNotes01 {
            get { return GetLocalityNotesFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string PaxNamesDisplay01 {
            get { return GetLocalityPaxNamesDisplayFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string PaxNames01 {
            get { return GetLocalityPaxNamesFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        /// <summary>
        /// The plain first entry, active or not, or null for an empty list. The pickup time, crew
        /// leader and checks use FirstActiveLocality instead.
        /// </summary>
        public BookingImportLocality FirstLocality {
            get 
            {
                return (LocalityList.Count == 0? null : LocalityList[0]); 
            }
        }
        /// <summary>
        /// Scans in list order and returns the first entry whose IsActive is true, or null when
        /// none is.
        /// </summary>
        public BookingImportLocality FirstActiveLocality
        {
            get 
            {
                foreach (var loc in LocalityList)
                {
                    if (loc.IsActive)
                    {
                        return loc;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Same pattern as the 01 group; 02 resolves to LocalityList[1].
        /// </summary>
        public string LocalityDescription02 {
            get { return GetLocalityDescriptionFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string LocalityCode02 {
            get { return GetLocalityCodeFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
            set { SetLocalityCodeFromCurrentMethodName(MethodBase.GetCurrentMethod().Name, value); }
        }
        public string LocalityTimeFromDisplay02 {
            get { return GetLocalityTimeFromDisplayFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string LocalityAddress02 {
            get { return GetLocalityAddressFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string LocalityNotes02 {
            get { return GetLocalityNotesFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string PaxNamesDisplay02 {
            get { return GetLocalityPaxNamesDisplayFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string PaxNames02 {
            get { return GetLocalityPaxNamesFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// With the default MaxLocalities of 2, AddNextLocality never creates a third entry. The 03
        /// to 05 properties then return empty strings unless the limit is raised or the list is
        /// filled directly.
        /// </summary>
        public string LocalityDescription03 {
            get { return GetLocalityDescriptionFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string LocalityCode03 {
            get { return GetLocalityCodeFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
            set { SetLocalityCodeFromCurrentMethodName(MethodBase.GetCurrentMethod().Name, value); }
        }
        public string LocalityTimeFromDisplay03 {
            get { return GetLocalityTimeFromDisplayFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string LocalityAddress03 {
            get { return GetLocalityAddressFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string LocalityNotes03 {
            get { return GetLocalityNotesFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string PaxNamesDisplay03 {
            get { return GetLocalityPaxNamesDisplayFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string PaxNames03 {
            get { return GetLocalityPaxNamesFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }

        public string LocalityDescription04 {
            get { return GetLocalityDescriptionFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string LocalityCode04 {
            get { return GetLocalityCodeFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
            set { SetLocalityCodeFromCurrentMethodName(MethodBase.GetCurrentMethod().Name, value); }
        }
        public string LocalityTimeFromDisplay04 {
            get { return GetLocalityTimeFromDisplayFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string LocalityAddress04 {
            get { return GetLocalityAddressFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string LocalityNotes04 {
            get { return GetLocalityNotesFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string PaxNamesDisplay04 {
            get { return GetLocalityPaxNamesDisplayFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string PaxNames04 {
            get { return GetLocalityPaxNamesFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }

        public string LocalityDescription05 {
            get { return GetLocalityDescriptionFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string LocalityCode05 {
            get { return GetLocalityCodeFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
            set { SetLocalityCodeFromCurrentMethodName(MethodBase.GetCurrentMethod().Name, value); }
        }
        public string LocalityTimeFromDisplay05 {
            get { return GetLocalityTimeFromDisplayFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string LocalityAddress05 {
            get { return GetLocalityAddressFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string LocalityNotes05 {
            get { return GetLocalityNotesFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string PaxNamesDisplay05 {
            get { return GetLocalityPaxNamesDisplayFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }
        public string PaxNames05 {
            get { return GetLocalityPaxNamesFromCurrentMethodName(MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// Skip(Count - 1).First() yields the final element; with three entries it skips two and
        /// returns the third. Inactive entries count too.
        /// </summary>
        public BookingImportLocality LastLocality {
            get 
            {
                return (LocalityList.Count == 0? null : LocalityList.Skip(Math.Max(0, LocalityList.Count() - 1)).First()); 
            }
        }
        /// <summary>
        /// Walks the whole list and keeps overwriting retval, so the result is the last active
        /// entry, or null if none is active.
        /// </summary>
        public BookingImportLocality LastActiveLocality {
            get 
            {
                BookingImportLocality retval = null;
                foreach (var loc in LocalityList)
                {
                    if (loc.IsActive)
                    {
                        retval = loc;
                    }
                }

                return retval;
            }
        }

        /// <summary>
        /// These drop-off properties read LastLocality, the final entry whether or not it is
        /// active. The drop-off checks in BuildErrorMessage use LastActiveLocality instead. With an
        /// empty list all of them give null except the address, which falls back to an empty
        /// string.
        /// </summary>
        public string DropOffLocalityDescription {
            get { return LastLocality?.Description; }
        }
        public string DropOffLocalityCode {
            get { return LastLocality?.Code; }
            // Does nothing when the list is empty.
            set { if (LastLocality != null) LastLocality.Code = value; }
        }
        public string DropOffLocalityTimeFromDisplay {
            get { return LastLocality?.TimeFromDisplay; }
        }
        public string DropOffLocalityAddress {
            get { return LastLocality?.AddressData?.AddressToString ?? String.Empty; }
        }
        public string DropOffLocalityNotes {
            get {return LastLocality?.Notes; }
        }


        /// <summary>
        /// Null until assigned. Like the booking number, update flag and message below, it is not
        /// among the serialized members.
        /// </summary>
        public long? ImportId { get; set; } = null;
        public string ImportBookingNumber { get; set; }
        public bool ImportUpdateFlag { get; set; } = false;
        public string ImportMessage { get; set; }

        public int LineNo { get; set; }
        public string LineNoDisplay
        {
            // Pads to at least four digits: 7 gives "0007", and 12345 stays "12345".
            get { return String.Format("{0:0000}", LineNo); }
        }

        /// <summary>
        /// Strips the four-character "get_" or "set_" prefix, then parses the last two characters
        /// as a one-based number. Example: get_PaxNames04 gives "PaxNames04", then "04", then 4,
        /// then index 3. An out-of-range number returns null, such as 05 with two entries, or 00.
        /// Each caller then returns an empty string, or for the setter does nothing.
        /// </summary>
        private BookingImportLocality GetLocalityFromCurrentMethodName(string name)
        {
            string idxStr = name.Substring(4);
            if (idxStr.Length < 2) return null;

            int idx = Int32.Parse(idxStr.Substring(idxStr.Length-2)) - 1;
            if (idx < 0 || idx >= LocalityList.Count()) return null;

            return LocalityList[idx];
        }

        /// <summary>
        /// Maps both a missing locality and a null description to an empty string, so the numbered
        /// property never returns null.
        /// </summary>
        private string GetLocalityDescriptionFromCurrentMethodName(string propertyName)
        {
            BookingImportLocality locality = GetLocalityFromCurrentMethodName(propertyName);
            if (locality?.Description == null) return String.Empty;

            return locality.Description;
		}
        private string GetLocalityCodeFromCurrentMethodName(string propertyName)
        {
            BookingImportLocality locality = GetLocalityFromCurrentMethodName(propertyName);
            if (locality?.Code == null) return String.Empty;

            return locality.Code;
        }
        /// <summary>
        /// Writes straight into the shared locality object, so DropOffLocalityCode and the other
        /// numbered views see the change at once.
        /// </summary>
        private void SetLocalityCodeFromCurrentMethodName(string propertyName, string code)
        {
            BookingImportLocality locality = GetLocalityFromCurrentMethodName(propertyName);
            if (locality == null) return;

            locality.Code = code;
        }

        /// <summary>
        /// Returns TimeFromDisplay as the locality gives it, without the null-to-empty mapping the
        /// description and code helpers apply.
        /// </summary>
        private string GetLocalityTimeFromDisplayFromCurrentMethodName(string propertyName)
        {
            BookingImportLocality locality = GetLocalityFromCurrentMethodName(propertyName);
            if (locality == null) return String.Empty;

            return locality.TimeFromDisplay;
        }

        /// <summary>
        /// Empty when there is no locality, no AddressData or no formatted address text.
        /// </summary>
        private string GetLocalityAddressFromCurrentMethodName(string propertyName)
        {
            BookingImportLocality locality = GetLocalityFromCurrentMethodName(propertyName);
            if (locality == null) return String.Empty;

            return locality.AddressData?.AddressToString == null? String.Empty : locality.AddressData.AddressToString;
        }
        private string GetLocalityNotesFromCurrentMethodName(string propertyName)
        {
            BookingImportLocality locality = GetLocalityFromCurrentMethodName(propertyName);
            if (locality?.Notes == null) return String.Empty;

            return locality.Notes;
        }

        private string GetLocalityPaxNamesDisplayFromCurrentMethodName(string propertyName)
        {
            BookingImportLocality locality = GetLocalityFromCurrentMethodName(propertyName);
            if (locality == null) return String.Empty;

            return locality.PaxNamesDisplay;
        }
        /// <summary>
        /// Once a locality exists, passes its value through unchanged, like the display variant
        /// above.
        /// </summary>
        private string GetLocalityPaxNamesFromCurrentMethodName(string propertyName)
        {
            BookingImportLocality locality = GetLocalityFromCurrentMethodName(propertyName);
            if (locality == null) return String.Empty;

            return locality.PaxNames;            
        }

        /// <summary>
        /// Adds a line break only between messages. Example: with ErrorMessage empty, "A" gives
        /// "A"; a second call with "B" gives "A", Environment.NewLine, "B".
        /// </summary>
        public void AppendErrorMessage(string message)
        {
            if (!String.IsNullOrEmpty(ErrorMessage))
            {
                ErrorMessage += Environment.NewLine;
            }

            ErrorMessage += message;
        }


        /// <summary>
        /// Clears ErrorMessage first, so each call rebuilds the whole list from current values and
        /// flags rather than adding to an earlier run. Messages appear in the order of the checks
        /// below.
        /// </summary>
        public void BuildErrorMessage(bool setImportFlag)
        {
            ErrorMessage = String.Empty;
            if (MandatoryFlagPort && string.IsNullOrEmpty(BookingPort?.Code))
            {
                AppendErrorMessage(String.Format("Port: missing value"));
            }

            if (MandatoryFlagFlightNo && String.IsNullOrEmpty(FlightNo))
            {
                AppendErrorMessage(String.Format("FlightNo: missing value"));
            }

            // A missing date is reported as an illegal value rather than a missing one.
            if (MandatoryFlagPickupDate && !PickupDate.HasValue)
            {
                AppendErrorMessage(String.Format("PickupDate: illegal value"));
            }

            // 2  pickup time must be specified
            if (MandatoryFlagPickupTime &&
                (FirstActiveLocality == null || !FirstActiveLocality.TimeFrom.HasValue) )
            {
                AppendErrorMessage(String.Format("PickupTime: illegal value"));
            }

            // 3 # of pax must be specified
            if (MandatoryFlagNoOfPax && (NoOfPax ?? 0) == 0)
            {
                // Reached when NoOfPax is null or 0; a negative count does not reach here.
                AppendErrorMessage(String.Format("# of Pax: no passengers"));
            }

            // 3a if mandatory   all active localities (except drop off) must have a value
            if (MandatoryFlagPickup)
			{
                // Only active entries count, and Take(Count - 1) leaves out the last active one as
                // the drop-off. Example: with three active entries the first two are checked. A
                // single active entry checks nothing and passes, while no active entry fails.
                List<BookingImportLocality> locList = LocalityList.Where(x => x.IsActive).ToList();
                if (locList.Count < 1 || locList.Take(locList.Count - 1).Where(x => string.IsNullOrEmpty(x.Description)).Count() > 0)
				{
                    AppendErrorMessage($"Pickup: missing value");
                }
            }

            if (MandatoryFlagPickupLocalityCode)
			{
                List<BookingImportLocality> locList = LocalityList.Where(x => x.IsActive).ToList();
                if (locList.Count < 1 || locList.Take(locList.Count - 1).Where(x => string.IsNullOrEmpty(x.Code)).Count() > 0)
                {
                    AppendErrorMessage($"PickupLocalityCode: missing value");
                }
            }
            if (MandatoryFlagPickupLocalityCodeOrAddress)
            {
                List<BookingImportLocality> locList = LocalityList.Where(x => x.IsActive).ToList();
                // Fails only for a pickup entry with neither a code nor formatted address text.
                if (locList.Count < 1 || locList.Take(locList.Count - 1).Where(x => string.IsNullOrEmpty(x.Code) && string.IsNullOrEmpty(x.AddressData?.AddressToString)).Count() > 0)
                {
                    AppendErrorMessage($"PickupLocalityCode or Address: missing value");
                }
            }

            if (MandatoryFlagPickupFacility)
            {
                List<BookingImportLocality> locList = LocalityList.Where(x => x.IsActive).ToList();
                // Facility must be non-null on every active pickup entry.
                if (locList.Count < 1 || locList.Take(locList.Count - 1).Where(x => x.Facility == null).Count() > 0)
                {
                    AppendErrorMessage($"PickupLocality: missing value");
                }
            }

            if (MandatoryFlagDropOff)
			{
                // Needs at least two active entries, a pickup plus the drop-off. The count test
                // comes first in the ||, so LastActiveLocality, which is null when nothing is
                // active, is never dereferenced.
                List<BookingImportLocality> locList = LocalityList.Where(x => x.IsActive).ToList();
                if (locList.Count < 2 || string.IsNullOrEmpty(LastActiveLocality.Description))
				{
                    AppendErrorMessage($"DropOff: missing value");
                }
            }

            if (MandatoryFlagDropOffLocalityCode)
            {
                List<BookingImportLocality> locList = LocalityList.Where(x => x.IsActive).ToList();
                if (locList.Count < 2 || string.IsNullOrEmpty(LastActiveLocality.Code))
                {
                    AppendErrorMessage($"DropOffLocalityCode: missing value");
                }
            }

            if (MandatoryFlagDropOffFacility)
            {
                List<BookingImportLocality> locList = LocalityList.Where(x => x.IsActive).ToList();
                if (locList.Count < 2 || LastActiveLocality.Facility == null)
                {
                    AppendErrorMessage($"DropOffLocality: missing value");
                }
            }

            if (MandatoryFlagDropOffLocalityCodeOrAddress)
            {
                List<BookingImportLocality> locList = LocalityList.Where(x => x.IsActive).ToList();
                // && binds tighter than ||. So this fails with fewer than two active entries, or
                // when the drop-off has neither a code nor an address.
                if (locList.Count < 2 || string.IsNullOrEmpty(LastActiveLocality.Code) && string.IsNullOrEmpty(LastActiveLocality.AddressData?.AddressToString))
                {
                    AppendErrorMessage($"DropOffLocalityCode or Address: missing value");
                }
            }

            // 5  locality codes, where blank, may cause import to fail (enable pickup/drop-off)
			if (MandatoryFlagLocalityCode)
			{
                // Unlike the pickup checks, this covers every active entry, drop-off included.
                List<BookingImportLocality> locList = LocalityList.Where(x => x.IsActive).ToList();
                if (locList.Count < 1 || locList.Exists(x => String.IsNullOrEmpty(x.Code)))
                {
                    AppendErrorMessage($"LocalityCode(s): missing value");
                }
			}


            // passengers names: either each pickup location value will require name(s),  
            // or none of the location name columns values will be required
            // (excl last locality - DropOff)
            if (MandatoryFlagPaxNameOneLocality || MandatoryFlagPaxNameAllLocatitiesExceptLast)
            {
                // When drop-off names are not required, the last active entry is removed; on an
                // empty list Take(-1) yields an empty list. The one-locality rule then needs names
                // on at least one remaining entry, and the all-localities rule on every one.
                // Example: three active entries with names only on the second, drop-off names not
                // required, pass the first rule and fail the second. An empty list fails the
                // one-locality rule and passes the other.
                List<BookingImportLocality> locList = LocalityList.Where(x => x.IsActive).ToList();
                if (!MandatoryFlagDropOffPaxName)
				{
                    locList = locList.Take(locList.Count - 1).ToList();
                }

                if (MandatoryFlagPaxNameAllLocatitiesExceptLast && locList.Exists(x => x.PaxNameList.Count == 0) 
                    || MandatoryFlagPaxNameOneLocality && !locList.Exists(x => x.PaxNameList.Count > 0))
                {
                    AppendErrorMessage($"Names: missing passenger names");
                }
            }

            // 6 Job Number must be specified
            if (MandatoryJobNumber && String.IsNullOrEmpty(JobNumber))
            {
                AppendErrorMessage(String.Format("JobNumber: missing value"));
            }

            // 7 Account Number must be specified
            if (MandatoryFlagAccountNumber && String.IsNullOrEmpty(AccountNumber))
            {
                AppendErrorMessage(String.Format("AccountNumber: missing value"));
            }

            // 8 VehicleType must be specified
            if (MandatoryVehicleType && String.IsNullOrEmpty(VehicleType))
            {
                AppendErrorMessage(String.Format("VehicleType: missing value"));
            }

            // With setImportFlag true, ToImportFlag follows the result either way. With false,
            // errors still clear it, but a row without errors keeps whatever ToImportFlag already
            // held.
            if (setImportFlag || ErrorFlag)
            {
                ToImportFlag = !ErrorFlag;
            }
        }


        /// <summary>
        /// Returns null without adding anything once MaxLocalities entries exist. The name is
        /// stored lower-cased, so a null localityName throws. On success the new entry is the
        /// list's last element, which LastLocality returns.
        /// </summary>
        public BookingImportLocality AddNextLocality(string localityName, bool? isPickup, bool isActive)
		{         
            if (LocalityList.Count() >= MaxLocalities)
            {
                return null;
            }

            LocalityList.Add(new BookingImportLocality { LocalityName = localityName.ToLower(), IsPickup = isPickup, IsActive = isActive});
            return LastLocality;
        }

		/// <summary>
		/// Starts with "~" and puts "~" after each active DbString. Example: active entries with
		/// "a" and "b" give "~a~b~", and no active entry gives "~". Runs of "~" are not collapsed
		/// here.
		/// </summary>
		public string LocalityInfoDelimited
		{
			get
			{
				string retVal = "~";

				foreach (BookingImportLocality locality in LocalityList)
				{
					if (locality.IsActive)
					{
						retVal = retVal + locality.DbString + "~";
					}
				}

				return retVal;
			}
		}
		/// <summary>
		/// Same layout as LocalityInfoDelimited, built from DbStringGSR.
		/// </summary>
		public string LocalityInfoDelimitedGSR
		{
			get
			{
				string retVal = "~";

				foreach (BookingImportLocality locality in LocalityList)
				{
					if (locality.IsActive)
					{
						retVal = retVal + locality.DbStringGSR + "~";
					}
				}

				return retVal;
			}
		}

		/// <summary>
		/// Empty per-locality strings are skipped. Runs of "~", including any inside a locality's
		/// own string, are collapsed to one. Existing "^" then become "." before spaces become "^",
		/// so a "^" in the result always stands for a space. Example: "Ann Lee" gives "~Ann^Lee~",
		/// and "A^B C" gives "~A.B^C~".
		/// </summary>
		public string PassengerNameDelimited
		{
			get
			{
				string retVal = "~";

				foreach (BookingImportLocality locality in LocalityList)
				{
					if (locality.IsActive && !string.IsNullOrEmpty(locality.PassengerNameDelimited))
					{
						retVal = retVal + locality.PassengerNameDelimited + "~";
					}
				}

				retVal = Regex.Replace(retVal, "~+", "~");
				retVal = retVal.Replace("^", ".").Replace(" ", "^");

				return retVal;
			}
		}
        /// <summary>
        /// Collapses "~" the same way as PassengerNameDelimited, but leaves spaces and "^"
        /// unchanged.
        /// </summary>
        public string PassengerInfoDelimited
        {
            get
            {
                string retVal = "~";

                foreach (BookingImportLocality locality in LocalityList)
                {
                    if (locality.IsActive && !string.IsNullOrEmpty(locality.PassengerInfoDelimited))
                    {
                        retVal = retVal + locality.PassengerInfoDelimited + "~";
                    }
                }

                retVal = Regex.Replace(retVal, "~+", "~");

                return retVal;
            }
        }

        /// <summary>
        /// Holds any object a caller attaches; it is not serialized and this class never reads it.
        /// </summary>
        public object Tag { get; set; } = null;


        /// <summary>
        /// Counts inactive entries too, so it can exceed the number of active intermediate stops.
        /// </summary>
        public int NoOfLegs 
        {
            // Counts the localities between the first and the last. Example: four localities give
            // 2, matching the Legs count. Fewer than two give 0.
            get { return Math.Max(0, LocalityList.Count - 2); }
        }
    }
}
