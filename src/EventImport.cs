/*
 * Represents one line of an event booking import. The tagged members are serialized by
 * protobuf-net; the untagged ones hold import and display state that protobuf-net does not write.
 * Each nullable parsed value (Date, PickupTime, the two flight times, NoOfPax) is paired with a
 * string property and a Display property. The Display property shows the parsed value when present
 * and otherwise falls back to the string. ImportState decides whether ImportMessage is shown,
 * ErrorMessage drives ErrorFlag, and LineNo is shown zero-padded.
 */
using ProtoBuf;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
	public class EventImport : BaseClass
	{
        #region Editable Members

        [ProtoMember(1)]
        public string PickupCity { get; set; }

        [ProtoMember(2)]
        public string ClientRef { get; set; }

        [ProtoMember(3)]
        public DateTime? Date { get; set; }

        [ProtoMember(4)]
        public string LastName { get; set; }

        [ProtoMember(5)]
        public string FirstName { get; set; }

        [ProtoMember(6)]
        public string MobileContact { get; set; }

        [ProtoMember(7)]
        public DateTime? PickupTime { get; set; }

        [ProtoMember(8)]
        public DateTime? PickupFlightTime { get; set; }

        [ProtoMember(9)]
        public string PickupFlightNumber { get; set; }

        [ProtoMember(10)]
        public string PickupAddress { get; set; }

        [ProtoMember(11)]
        public string PickupSuburb { get; set; }

        [ProtoMember(12)]
        public string PickupPostcode { get; set; }

        [ProtoMember(13)]
        public DateTime? DropOffFlightTime { get; set; }

        [ProtoMember(14)]
        public string DropOffFlightNumber { get; set; }

        [ProtoMember(15)]
        public string DropOffAddress { get; set; }

        [ProtoMember(16)]
        public string DropOffSuburb { get; set; }

        [ProtoMember(17)]
        public string DropOffPostcode { get; set; }

        [ProtoMember(18)]
        public int? NoOfPax { get; set; }

        [ProtoMember(19)]
        public string VehicleType { get; set; }

        [ProtoMember(20)]
        public string SpecialInstructionsForPickup { get; set; }

        [ProtoMember(21)]
        public string Sign { get; set; }

        [ProtoMember(22)]
        public string LannenexReference { get; set; }

        [ProtoMember(23)]
        public long? RefPort { get; set; }

        [ProtoMember(24)]
        public string PaxNames { get; set; }

        #endregion

        #region Editable Members

        /// <summary>
        /// Properties from here down have no ProtoMember attribute, so protobuf-net neither writes
        /// nor reads them, and their values exist only in memory.
        /// </summary>
        public bool ToImportFlag { get; set; }

        /// <summary>
        /// Defaults to ImportedStateType.None, the first enum member, so a new instance shows no
        /// import message.
        /// </summary>
        public ImportedStateType ImportState { get; set; }
      
        public string ImportStateDisplay
        {
            get
            {
                // Error and Imported share one branch, and both show ImportMessage, which may
                // itself be null; None and any other value give an empty string.
                switch (ImportState)
                {
                    
                    case ImportedStateType.Error:
                    case ImportedStateType.Imported:
                        {
                            return ImportMessage;
                        }

                    default:
                        {
                            return string.Empty;
                        }
                }
            }
        }
        #endregion

        #region NoOfPax

        public string NoOfPaxString { get; set; }

        /// <summary>
        /// A parsed NoOfPax wins: with NoOfPax 3 and NoOfPaxString "three" this returns "3". With
        /// NoOfPax null it returns NoOfPaxString, which may also be null.
        /// </summary>
        public string NoOfPaxDisplay
        {
            get
            {
                if (NoOfPax == null)
                {
                    return NoOfPaxString;
                }
                else
                {
                    return NoOfPax.Value.ToString();
                }
            }
        }

        #endregion

        #region Date

        public string DateString { get; set; }

        public string DateDisplay
        {
            get
            {
                // ToShortDateString follows the current culture, so the same Date can display
                // differently on different machines; a null Date shows DateString instead.
                return Date.HasValue ? Date.Value.ToShortDateString() : DateString;
            }
        }

        #endregion

        #region PickupTime

        public string PickupTimeString { get; set; }

        public string PickupTimeDisplay
        {
            get
            {
                // Shows only the time of day in the current culture's short pattern, dropping the
                // date part of PickupTime; without a value it shows PickupTimeString.
                return PickupTime.HasValue ? PickupTime.Value.ToShortTimeString() : PickupTimeString;
            }
        }

        #endregion

        #region PickupFlightTime

        public string PickupFlightTimeString { get; set; }

        public string PickupFlightTimeDisplay
        {
            get
            {
                // Same fallback as PickupTimeDisplay, using PickupFlightTimeString when no parsed
                // time exists.
                return PickupFlightTime.HasValue ? PickupFlightTime.Value.ToShortTimeString() : PickupFlightTimeString;
            }
        }

        #endregion

        #region DropOffFlightTime

        public string DropOffFlightTimeString { get; set; }

        public string DropOffFlightTimeDisplay
        {
            get
            {
                return DropOffFlightTime.HasValue ? DropOffFlightTime.Value.ToShortTimeString() : DropOffFlightTimeString;
            }
        }

        #endregion

        #region Errors

        public string ErrorMessage { get; set; }

        /// <summary>
        /// True for any non-null, non-empty ErrorMessage, including whitespace such as " ".
        /// </summary>
        public bool ErrorFlag
        {
            get
            {
                return !string.IsNullOrEmpty(ErrorMessage);
            }
        }


        #endregion

        #region Import

        public long? ImportIdx { get; set; }

        public string ImportBookingNumber { get; set; }

        public bool ImportUpdateFlag { get; set; }

        public string ImportMessage { get; set; }


        #endregion

        #region Operations

        public int LineNo { get; set; }

        /// <summary>
        /// Pads to at least four digits: LineNo 7 gives "0007", 12345 gives "12345" and -5 gives
        /// "-0005".
        /// </summary>
        public string LineNoDisplay
        {
            get
            {
                return string.Format("{0:0000}", LineNo);
            }
        }

        /// <summary>
        /// Nested in EventImport, so outside code refers to it as EventImport.ImportedStateType.
        /// </summary>
        public enum ImportedStateType
        {
            None,
            Error,
            Imported
        }



		#endregion
	}
}
