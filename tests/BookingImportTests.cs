/*
 * Exercises the booking-import row classes only through their public properties and methods: how
 * BookingImport holds its localities, the error list BuildErrorMessage builds from the mandatory
 * flags, the delimited strings and the display properties of the other import rows. Row builds a
 * fresh two-locality row for each test, so no state passes between tests. Each test sets flags and
 * localities before calling BuildErrorMessage, whose result depends on them. The expected strings
 * pin the field order of every delimited format, so changing a format means changing these tests.
 */
using System;
using System.Collections.Generic;
using JalneNia.CommonClasses;
using Xunit;

namespace JalneNia.CommonClasses.Tests
{
    public class BookingImportTests
    {
        /// <summary>
        /// Fixed at 08:30 so the delimited strings can expect "08:30", while PickupTimeDisplay is
        /// compared with ToShortTimeString, whose form follows the current culture.
        /// </summary>
        static readonly DateTime PickupTime = new DateTime(2026, 12, 14, 8, 30, 0);

        /// <summary>A complete row: a pickup with a flight and two passengers, and a drop-off.</summary>
        static BookingImport Row()
        {
            var row = new BookingImport { FlightNo = "QF1", PickupDate = PickupTime.Date, NoOfPax = 2, JobNumber = "J1", AccountNumber = "A1", VehicleType = "SED" };
            var pickup = row.AddNextLocality("START_01", true, true);
            pickup.Code = "SYD";
            pickup.Description = "Sydney Airport";
            pickup.TimeFrom = PickupTime;
            pickup.FlightNo = "QF1";
            pickup.PaxNameList.AddRange(new[] { "Ann Lee", "Bob" });
            // Phone and email are keyed by the full name, so only "Ann Lee" has them and "Bob"
            // comes out with empty contact fields.
            pickup.PassengerPhone["Ann Lee"] = "0400";
            pickup.PassengerEmail["Ann Lee"] = "ann@example.org";
            var drop = row.AddNextLocality("FIN_01", false, true);
            drop.Code = "CBD";
            drop.Description = "City";
            return row;
        }

        [Fact]
        public void ACompleteRowIsMarkedForImportWithItsDelimitedStrings()
        {
            var row = Row();
            // With MaxLocalities left at its default, a third AddNextLocality gives null and the
            // row keeps its two localities.
            Assert.Null(row.AddNextLocality("EXTRA", false, true));
            // The locality name given as "START_01" is read back lower-cased.
            Assert.Equal("start_01", row.FirstLocality.LocalityName);

            row.BuildErrorMessage(true);

            Assert.Equal(string.Empty, row.ErrorMessage);
            Assert.True(row.ToImportFlag);
            // Each active locality gives ^code^flight^kind^time^names^ between tildes, kind 1 for
            // the pickup and 2 for the drop-off; the drop-off has no flight, time or names, hence
            // ^CBD^^2^^^.
            Assert.Equal("~^SYD^QF1^1^08:30^Ann Lee; Bob^~^CBD^^2^^^~", row.LocalityInfoDelimited);
            // Names are split at the space into first^last; the one-word "Bob" stays whole.
            Assert.Equal("~Ann^Lee~Bob~", row.PassengerNameDelimited);
            // Per passenger ^first^last^phone^email^; the one-word "Bob" lands in the last-name
            // slot, hence ^^Bob^^^.
            Assert.Equal("~^Ann^Lee^0400^ann@example.org^~^^Bob^^^~", row.PassengerInfoDelimited);
            Assert.Equal(PickupTime.ToShortTimeString(), row.PickupTimeDisplay);
        }

        [Fact]
        public void NumberedPropertiesReachTheLocalityAtTheirPosition()
        {
            var row = Row();
            // Raising MaxLocalities lets a third locality in, and that newest one then serves as
            // the drop-off, as DropOffLocalityAddress later equals LocalityAddress03.
            row.MaxLocalities = 5;
            // The drop-off so far has no AddressData, so its address reads as an empty string, not
            // null.
            Assert.Equal("", row.DropOffLocalityAddress);
            var third = row.AddNextLocality("FIN_02", false, true);
            third.AddressData = new AddressData { AddressLine = "5 George St", Suburb = "Sydney", PostCode = "2000" };
            third.Notes = "Level 3";
            third.PaxNameList.Add("Cy Dee");

            row.LocalityCode02 = "NEW";
            // Position 4 holds no locality, so this set has no effect and LocalityCode04 still
            // reads empty.
            row.LocalityCode04 = "NONE";

            // With no Description set, the third locality's description is built from suburb and
            // postcode: "Sydney 2000".
            Assert.Equal(("SYD", "NEW", "Sydney 2000", ""), (row.LocalityCode01, row.LocalityCode02, row.LocalityDescription03, row.LocalityCode04));
            // The address joins line, suburb and postcode with single spaces; localities without
            // AddressData, or past the last one, read empty.
            Assert.Equal(("5 George St Sydney 2000", "5 George St Sydney 2000"), (row.LocalityAddress03, row.DropOffLocalityAddress));
            Assert.Equal(("", "", ""), (row.LocalityAddress01, row.LocalityAddress04, row.LocalityAddress05));
            // PaxNames wraps the names in tildes while PaxNamesDisplay joins them with "; ".
            Assert.Equal(("Level 3", "~Cy Dee~", "Ann Lee; Bob"), (row.LocalityNotes03, row.PaxNames03, row.PaxNamesDisplay01));
            Assert.Single(row.Legs);
        }

        [Fact]
        public void AnEmptyRowListsEveryMandatoryValueAndIsNotImported()
        {
            // ToImportFlag starts true so the asserts below show that a row with errors has it
            // cleared.
            var row = new BookingImport { ToImportFlag = true };
            row.BuildErrorMessage(false);

            // Thirteen messages, expected in exactly this order, one per
            // Environment.NewLine-separated line.
            Assert.Equal(new[]
            {
                "FlightNo: missing value", "PickupDate: illegal value", "PickupTime: illegal value", "# of Pax: no passengers", "Pickup: missing value",
                "PickupLocalityCode: missing value", "DropOff: missing value", "DropOffLocalityCode: missing value",
                "LocalityCode(s): missing value", "Names: missing passenger names", "JobNumber: missing value",
                "AccountNumber: missing value", "VehicleType: missing value",
            }, row.ErrorMessage.Split(Environment.NewLine));
            Assert.True(row.ErrorFlag);
            Assert.False(row.ToImportFlag);

            row.DropOffLocalityCode = "CBD";
            // With no localities, setting DropOffLocalityCode is dropped: every drop-off getter
            // stays null except the address, which reads empty.
            Assert.Equal(((string)null, (string)null, (string)null, "", (string)null), (row.DropOffLocalityDescription, row.DropOffLocalityCode, row.DropOffLocalityTimeFromDisplay, row.DropOffLocalityAddress, row.DropOffLocalityNotes));
        }

        [Fact]
        public void OptionalRulesFollowTheirFlags()
        {
            var row = Row();
            // Zero passengers breaks the count rule; the plain code checks are switched off and
            // replaced by code-or-address checks.
            row.NoOfPax = 0;
            row.MandatoryFlagPort = true;
            row.MandatoryFlagPickupFacility = true;
            row.MandatoryFlagDropOffFacility = true;
            row.MandatoryFlagPickupLocalityCode = false;
            row.MandatoryFlagDropOffLocalityCode = false;
            row.MandatoryFlagLocalityCode = false;
            row.MandatoryFlagPickupLocalityCodeOrAddress = true;
            row.MandatoryFlagDropOffLocalityCodeOrAddress = true;
            row.LocalityList[0].Code = null;
            row.LocalityList[1].Code = null;
            // The drop-off meets its code-or-address rule through an address holding only a
            // suburb, so only the pickup gets that message.
            row.LocalityList[1].AddressData = new AddressData { Suburb = "Sydney" };

            row.BuildErrorMessage(true);

            Assert.Equal(new[]
            {
                "Port: missing value", "# of Pax: no passengers", "PickupLocalityCode or Address: missing value",
                "PickupLocality: missing value", "DropOffLocality: missing value",
            }, row.ErrorMessage.Split(Environment.NewLine));
            Assert.False(row.ToImportFlag);
        }

        [Fact]
        public void PassengerNameRulesLeaveOutTheDropOffUnlessAsked()
        {
            var row = Row();
            row.MaxLocalities = 3;
            var last = row.AddNextLocality("FIN_02", false, true);
            last.Code = "AIR";
            last.Description = "Airport";
            // Only the middle locality, CBD, breaks this rule: it has no passenger names, and the
            // last locality is exempt.
            row.MandatoryFlagPaxNameAllLocatitiesExceptLast = true;
            row.MandatoryFlagDropOffPaxName = false;
            row.BuildErrorMessage(false);
            Assert.Equal("Names: missing passenger names", row.ErrorMessage);

            // An inactive locality is skipped by the checks and left out of LocalityInfoDelimited;
            // ToImportFlag is cleared first so the asserts show it stays false after
            // BuildErrorMessage(false) even with no errors.
            row.LocalityList[1].IsActive = false;
            row.ToImportFlag = false;
            row.BuildErrorMessage(false);
            Assert.Equal(string.Empty, row.ErrorMessage);
            Assert.False(row.ToImportFlag);
            Assert.Equal("~^SYD^QF1^1^08:30^Ann Lee; Bob^~^AIR^^2^^^~", row.LocalityInfoDelimited);
        }

        [Fact]
        public void GsrStringsComeFromTheFacilityOrTheAddress()
        {
            var pickup = Row().FirstLocality;
            pickup.Notes = "Gate 3";
            // Once Facility is set, Code and Description read the facility's code and description.
            pickup.Facility = new Facility { Id = 11, Code = "T1", Description = "Terminal 1", AddressLine = "1 Airport Dr", RefSuburb = 55 };
            Assert.Equal(("T1", "Terminal 1"), (pickup.Code, pickup.Description));
            // GSR fields are ^facility id^address line^description^suburb ref^flight^notes^names^,
            // with the names joined by two spaces.
            Assert.Equal("^11^1 Airport Dr^Terminal 1^55^QF1^Gate 3^Ann Lee  Bob^", pickup.DbStringGSR);

            var drop = new BookingImportLocality { IsPickup = false, Code = "X" };
            drop.AddressData = new AddressData { AddressLine = "5 George St", AddressDescription = "Office", RefSuburb = 66, Suburb = "Sydney", PostCode = "2000" };
            // Setting AddressData clears the code "X" set before it, so Code reads null and
            // DbString has an empty code field; a Code set afterwards is kept.
            Assert.Null(drop.Code);
            Assert.Equal("^^^2^^^", drop.DbString);
            // Description falls back to suburb and postcode, while AddressDescription "Office"
            // shows up in DbStringGSR.
            Assert.Equal("Sydney 2000", drop.Description);
            Assert.Equal("^^5 George St^Office^66^^^^", drop.DbStringGSR);
            drop.Code = "CBD";
            Assert.Equal("^CBD^^2^^^", drop.DbString);

            // An inactive locality gives empty strings for both DbString and DbStringGSR.
            drop.IsActive = false;
            Assert.Equal(string.Empty, drop.DbString);
            Assert.Equal(string.Empty, drop.DbStringGSR);
        }

        [Fact]
        public void ImportRowsDisplayTheirValuesOrTheRawText()
        {
            var eventRow = new EventImport { NoOfPaxString = "two", PickupTime = PickupTime, LineNo = 7, ImportMessage = "done", ImportState = EventImport.ImportedStateType.Imported };
            // Unparsed pax text is shown as typed, LineNoDisplay pads to four digits (7 gives
            // "0007"), and with a state other than None the import message is shown.
            Assert.Equal(("two", PickupTime.ToShortTimeString(), "0007", "done"), (eventRow.NoOfPaxDisplay, eventRow.PickupTimeDisplay, eventRow.LineNoDisplay, eventRow.ImportStateDisplay));
            eventRow.ImportState = EventImport.ImportedStateType.None;
            Assert.Equal(string.Empty, eventRow.ImportStateDisplay);

            // A line number wider than four digits is shown in full, 12345 as "12345"; this row
            // has an ErrorMessage and ErrorFlag is true.
            var dvaRow = new DVAImport { Leg = 2, TimeRequiredString = "8am", LineNo = 12345, ErrorMessage = "bad", ImportMessage = "failed", ImportState = DVAImport.ImportedStateType.Error };
            Assert.Equal(("2", "8am", "12345", "failed", true), (dvaRow.LegDisplay, dvaRow.TimeRequiredDisplay, dvaRow.LineNoDisplay, dvaRow.ImportStateDisplay, dvaRow.ErrorFlag));

            var matrixRow = new TravelMatrix { ImportMessage = "failed", ImportState = TravelMatrix.ImportedStateType.Error };
            // With no ErrorMessage set, TravelMatrix's ErrorFlag is false even in the Error state.
            Assert.Equal(("failed", false), (matrixRow.ImportStateDisplay, matrixRow.ErrorFlag));
            // A value outside the enum's names gives an empty state display.
            matrixRow.ImportState = (TravelMatrix.ImportedStateType)9;
            Assert.Equal(string.Empty, matrixRow.ImportStateDisplay);
        }
    }
}
