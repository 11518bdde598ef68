/*
 * Holds one line of an imported job list. Fields tagged 1 to 22 are serialized with protobuf. The
 * untagged properties after them hold import-time state, and protobuf-net leaves them out. For
 * leg, date and time, a raw string property sits beside the typed value. Each matching Display
 * property shows the typed value when there is one and otherwise falls back to the raw string.
 * ImportState decides whether ImportMessage is shown, and ErrorMessage alone drives ErrorFlag.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class DVAImport : BaseClass
    {
        [ProtoMember(1)]
        public string JobNumber { get; set; }
        [ProtoMember(2)]
        public string Status { get; set; }
        [ProtoMember(3)]
        public int? Leg { get; set; }
        [ProtoMember(4)]
        public string DirRightOfReturn { get; set; }
        [ProtoMember(5)]
        public DateTime? DateRequired { get; set; }
        [ProtoMember(6)]
        public DateTime? TimeRequired { get; set; }
        [ProtoMember(7)]
        public string FileNo { get; set; }
        [ProtoMember(8)]
        public string Surname { get; set; }
        [ProtoMember(9)]
        public string FirstName { get; set; }
        [ProtoMember(10)]
        public string Attendants { get; set; }
        [ProtoMember(11)]
        public string PickupFrom { get; set; }
        [ProtoMember(12)]
        public string PickupStreet { get; set; }
        [ProtoMember(13)]
        public string PickupSuburb { get; set; }
        [ProtoMember(14)]
        public string PickupPostcode { get; set; }
        [ProtoMember(15)]
        public string PickupPhone { get; set; }
        [ProtoMember(16)]
        public string SetDownAt { get; set; }
        [ProtoMember(17)]
        public string SetDownStreet { get; set; }
        [ProtoMember(18)]
        public string SetDownSuburb { get; set; }
        [ProtoMember(19)]
        public string SetDownPostcode { get; set; }
        [ProtoMember(20)]
        public string SetDownPhone { get; set; }
        [ProtoMember(21)]
        public string SpecialInstructions1 { get; set; }
        [ProtoMember(22)]
        public string SpecialInstructions2 { get; set; }


        /// <summary>
        /// None of the properties from here down carries a ProtoMember tag, so they are lost when
        /// the object is serialized and exist only in the process doing the import.
        /// </summary>
        public bool ToImportFlag { get; set; }
        public DVAImport.ImportedStateType ImportState { get; set; }
        /// <summary>
        /// Returns ImportMessage only when ImportState is Error or Imported. For None, or any other
        /// value cast to the enum, it returns an empty string through the default branch.
        /// </summary>
        public string ImportStateDisplay
        {
            get
            {
                switch (ImportState)
                {
                    default:
                        return string.Empty;
                    case DVAImport.ImportedStateType.Error:
                    case DVAImport.ImportedStateType.Imported:
                        return ImportMessage;
                }
            }
        }
        public string LegString { get; set; }
        public string LegDisplay
        {
            get
            {
                // When Leg is null, the raw LegString is returned as it stands, and that may
                // itself be null or empty. Otherwise Leg is formatted, so 2 becomes "2".
                if (!this.Leg.HasValue) return this.LegString;
                return this.Leg.Value.ToString();
            }
        }
        public string DateRequiredString { get; set; }
        public string DateRequiredDisplay
        {
            get
            {
                if (!this.DateRequired.HasValue) return this.DateRequiredString;
                // ToShortDateString here and ToShortTimeString below use the current culture, so
                // the displayed text follows the machine's regional settings.
                return this.DateRequired.Value.ToShortDateString();
            }
        }
        public string TimeRequiredString { get; set; }
        public string TimeRequiredDisplay
        {
            get
            {
                if (!this.TimeRequired.HasValue) return this.TimeRequiredString;
                return this.TimeRequired.Value.ToShortTimeString();
            }
        }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// True whenever ErrorMessage is neither null nor empty. Setting ErrorMessage to an empty
        /// string clears the flag.
        /// </summary>
        public bool ErrorFlag
        {
            get
            {
                return !string.IsNullOrEmpty(ErrorMessage);
            }
        }
        public long? ImportId { get; set; }
        public string ImportBookingNumber { get; set; }
        public bool ImportUpdateFlag { get; set; }
        public string ImportMessage { get; set; }

        public int LineNo { get; set; }
        public string LineNoDisplay
        {
            get
            {
                // Pads to at least four digits: LineNo 7 gives "0007", 12345 stays "12345", and -7
                // gives "-0007".
                return string.Format("{0:0000}", LineNo);
            }
        }

        /// <summary>
        /// None has value 0, so a new instance starts as None and ImportStateDisplay returns an
        /// empty string until the state is changed.
        /// </summary>
        public enum ImportedStateType
        {
            None, Error, Imported
        }
    }
}
