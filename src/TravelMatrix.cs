using System;
using System.Linq;
using SLib;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Represents Travel Matrix. PAS-003047 : Importing Travel Matrix data from an external source
    /// </summary>
    [ProtoContract]
    public class TravelMatrix : BaseClass, IIsSelected
    {
        /// <summary>
        /// Performs a modified merge from the provided object
        /// </summary>
        /// <param name="actualObject">Object to be merged</param>
        public override void Merge(BaseClass actualObject)
        {
            // Throws InvalidCastException for other subtypes; only the four route fields are
            // copied, and the import state fields below are left as they were.
            TravelMatrix tm = (TravelMatrix)actualObject;

            FromSuburb = tm.FromSuburb;
            ToSuburb = tm.ToSuburb;
            // Nullable, so a source without distance or duration clears the values on this record.
            Distance = tm.Distance;
            Duration = tm.Duration;

            base.Merge(actualObject);
        }

        #region Properties

        /// <summary>
        /// Represents from suburb
        /// </summary>
        [ProtoMember(1)]
        public string FromSuburb { get; set; }

        /// <summary>
        /// Represents to suburb
        /// </summary>
        [ProtoMember(2)]
        public string ToSuburb { get; set; }

        /// <summary>
        /// Represents distance
        /// </summary>
        [ProtoMember(3)]
        public int? Distance { get; set; }

        /// <summary>
        /// Represents duration
        /// </summary>
        [ProtoMember(4)]
        public int? Duration { get; set; }
        #endregion

        #region IsSelected Interface Implementation

        /// <summary>
        /// This flag indicates that the record is selected or not
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// This flag indicates that there is a change in imported data which needs to be updated
        /// </summary>
        public bool ImportUpdateFlag { get; set; }

        /// <summary>
        /// This indicates the Imported Message.
        /// </summary>
        public string ImportMessage { get; set; }

        /// <summary>
        /// Represents Line Number
        /// </summary>
        public int LineNo { get; set; }
        #endregion

        /// <summary>
        /// Represents whether this record is ready for import
        /// </summary>
        public bool ToImportFlag { get; set; }

        /// <summary>
        /// Represents Import State
        /// </summary>
        public ImportedStateType ImportState { get; set; }

        /// <summary>
        /// Represents imported states.
        /// </summary>
        public enum ImportedStateType
        {
            /// <summary>
            /// Represents none.
            /// </summary>
            None,
            /// <summary>
            /// Represents error.
            /// </summary>
            Error,
            /// <summary>
            /// Represents imported.
            /// </summary>
            Imported
        }

        /// <summary>
        /// Represents Error Message
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// returns a flag for Error Flag
        /// </summary>
        public bool ErrorFlag => !(string.IsNullOrEmpty(this.ErrorMessage));

        /// <summary>
        /// Returns the Import State Message
        /// </summary>
        public string ImportStateDisplay
        {
            get
            {
                // None yields an empty string. Error and Imported both show ImportMessage, not
                // ErrorMessage, so an error display depends on ImportMessage being set.
                switch (this.ImportState)
                {
                    case TravelMatrix.ImportedStateType.None:
                        return string.Empty;
                    case TravelMatrix.ImportedStateType.Error:
                    case TravelMatrix.ImportedStateType.Imported:
                        return this.ImportMessage;
                }
                // Reached only for enum values outside the three declared members, for example a
                // cast integer.
                return string.Empty;
            }
        }
    }
}
