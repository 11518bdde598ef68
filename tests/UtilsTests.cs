/*
 * Tests for the static Utils helpers: message parsing, reading typed values from Npgsql
 * parameters, DBPrepare, state time zones, encryption, PDF merging, password rules and small
 * conversions. The Parameter and Pdf helpers build inputs in memory, so no database or files are
 * needed. The exception is the CheckFolder test, which creates folders under the temp path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using JalneNia.CommonClasses;
using Npgsql;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace JalneNia.CommonClasses.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void ParseMessagesSplitsTypedMessagesAndSkipsTheRest()
        {
            // "##" separates messages and "|" separates the type from its fields.
            var messages = Utils.ParseMessages("TDMESSAGE|a|b##TDMESSAGE|c");
            Assert.Equal(2, messages.Count);
            Assert.Equal("TDMESSAGE", messages[0].MessageType);
            Assert.Equal(new List<string> { "a", "b" }, messages[0].Fields);
            Assert.Equal(new List<string> { "c" }, messages[1].Fields);

            // An empty type, a part with no pipe and an unknown type are skipped; the lower-case
            // type is still accepted, leaving one message with field "d".
            var kept = Utils.ParseMessages("|x##NOPIPE##UNKNOWN|x##tdmessage|d");
            Assert.Equal("d", Assert.Single(Assert.Single(kept).Fields));
            // Whitespace-only input gives an empty list, not an error.
            Assert.Empty(Utils.ParseMessages("  "));
        }

        static NpgsqlParameter Parameter(object value) => new NpgsqlParameter { Value = value };

        [Fact]
        public void DatabaseParametersReadValuesAndDbNull()
        {
            var date = new DateTime(2026, 12, 14);
            // Getters convert across types: decimal 12 and the string "12" both read as 12L.
            Assert.Equal(12L, Utils.GetInt64(Parameter(12m)));
            Assert.Equal(12L, Utils.GetNInt64(Parameter("12")));
            Assert.Equal(2.5m, Utils.GetDecimal(Parameter(2.5)));
            Assert.Equal(2.5m, Utils.GetNDecimal(Parameter(2.5)));
            Assert.Equal(2.5, Utils.GetDouble(Parameter(2.5m)));
            Assert.Equal(2.5, Utils.GetNDouble(Parameter(2.5m)));
            Assert.Equal(date, Utils.GetNDateTime(Parameter(date)));
            Assert.Equal("7", Utils.GetString(Parameter(7)));
            // GetBoolean is true only for 1; 2 reads as false.
            Assert.True(Utils.GetBoolean(Parameter(1)));
            Assert.False(Utils.GetBoolean(Parameter(2)));
            Assert.Equal("clob text", Utils.GetClobValue(Parameter("clob text")));
            // When the value is an object rather than a string, its Value property is read.
            Assert.Equal("clob text", Utils.GetClobValue(Parameter(new { Value = "clob text" })));
            Assert.Equal(7, Utils.GetInt32(Parameter(7L)));

            var none = Parameter(DBNull.Value);
            // On DBNull, plain getters give 0, "" or false, while the N-prefixed getters and
            // GetInt32 give null.
            Assert.Equal((0L, (long?)null, 0m, (decimal?)null, 0.0, (double?)null), (Utils.GetInt64(none), Utils.GetNInt64(none), Utils.GetDecimal(none), Utils.GetNDecimal(none), Utils.GetDouble(none), Utils.GetNDouble(none)));
            Assert.Equal(((DateTime?)null, "", false, "", (int?)null), (Utils.GetNDateTime(none), Utils.GetString(none), Utils.GetBoolean(none), Utils.GetClobValue(none), Utils.GetInt32(none)));
        }

        [Fact]
        public void DbPrepareGivesDbNullForNoValue()
        {
            // Null values and the empty string all become DBNull.Value.
            Assert.Equal(DBNull.Value, Utils.DBPrepare((int?)null));
            Assert.Equal(DBNull.Value, Utils.DBPrepare((long?)null));
            Assert.Equal(DBNull.Value, Utils.DBPrepare((double?)null));
            Assert.Equal(DBNull.Value, Utils.DBPrepare((DateTime?)null));
            Assert.Equal(DBNull.Value, Utils.DBPrepare(""));
            Assert.Equal(DBNull.Value, Utils.DBPrepare(null, typeof(int)));
            Assert.Equal(5, Utils.DBPrepare((int?)5));
            Assert.Equal(5L, Utils.DBPrepare((long?)5));
            Assert.Equal("x", Utils.DBPrepare("x"));
            // With a target type, the string is parsed: "42" becomes int 42, "1.5" double 1.5.
            Assert.Equal(42, Utils.DBPrepare("42", typeof(int)));
            Assert.Equal(1.5, Utils.DBPrepare("1.5", typeof(double)));
            Assert.Equal(new DateTime(2026, 12, 14), Utils.DBPrepare("2026-12-14", typeof(DateTime)));
            Assert.Equal("42", Utils.DBPrepare("42", typeof(string)));
        }

        [Fact]
        public void StateLocalTimeFollowsItsTimeZone()
        {
            var tokyo = new State { RefTimeZone = 1, TimeZone = new JalneNia.CommonClasses.TimeZone { Id = 1, Code = "Asia/Tokyo" } };
            // Tokyo is UTC+9 with no daylight saving, so UTC plus 9 hours is stable; the 5-second
            // window covers the time between calls.
            var expected = DateTime.UtcNow.AddHours(9);
            Assert.InRange(Utils.GetStateCurrentDateTime(tokyo), expected.AddSeconds(-5), expected.AddSeconds(5));

            var now = DateTime.Now;
            // A state without a time zone, or a null state, gives the machine's local time.
            Assert.InRange(Utils.GetStateCurrentDateTime(new State()), now.AddSeconds(-5), now.AddSeconds(5));
            Assert.InRange(Utils.GetStateCurrentDateTime(null), now.AddSeconds(-5), now.AddSeconds(5));
        }

        [Fact]
        public void EncryptionsRoundTrip()
        {
            // The same input gives the same encrypted text, so this pair pins both directions;
            // null encrypts to an empty string.
            Assert.Equal("PT9JRZKscL", Utils.GetSimpleEncrypt("1234567890"));
            Assert.Equal("1234567890", Utils.GetSimpleDecrypt("PT9JRZKscL"));
            Assert.Equal("", Utils.GetSimpleEncrypt(null));

            string secret = Utils.CustomerBookingAPI_Encrypt("booking 77 for Ann");
            Assert.NotEqual("booking 77 for Ann", secret);
            Assert.Equal("booking 77 for Ann", Utils.CustomerBookingAPI_Decrypt(secret));
        }

        /// <summary>
        /// One page per given width in points, saved and rewound so each page can be recognised by
        /// its width afterwards.
        /// </summary>
        static Stream Pdf(params int[] widths)
        {
            var document = new PdfDocument();
            foreach (var width in widths) document.AddPage().Width = PdfSharp.Drawing.XUnit.FromPoint(width);
            var stream = new MemoryStream();
            document.Save(stream, false);
            stream.Position = 0;
            return stream;
        }

        [Fact]
        public void MergePdfKeepsAllPagesInOrder()
        {
            // Widths 100 and 200 followed by 300 must come out as 3 pages in that order.
            byte[] merged = Utils.MergePdf(new List<Stream> { Pdf(100, 200), Pdf(300) });
            var document = PdfReader.Open(new MemoryStream(merged), PdfDocumentOpenMode.Import);
            Assert.Equal(3, document.PageCount);
            Assert.Equal(new[] { 100.0, 200.0, 300.0 }, new[] { document.Pages[0].Width.Point, document.Pages[1].Width.Point, document.Pages[2].Width.Point });
        }

        [Fact]
        public void PasswordNeedsLengthAndEveryKindOfCharacter()
        {
            // The 9-character password with upper, lower, digit and symbol passes, shown by an
            // empty result.
            Assert.Equal(string.Empty, Utils.ValidatePassword("Str0ng!pw"));
            // "weakpassword" is 12 characters, within length, yet still fails on missing kinds of
            // character.
            Assert.StartsWith("The password must be between 8 and 13", Utils.ValidatePassword("weakpassword"));
            // "Str0ng!password" has every kind but is 15 characters, over 13, so it fails.
            Assert.NotEmpty(Utils.ValidatePassword("Str0ng!password"));
            Assert.Throws<ArgumentNullException>(() => Utils.ValidatePassword(null));
        }

        enum Described
        {
            [Description("Pick up")] Pickup,
            Drop
        }

        [Fact]
        public void SmallHelpers()
        {
            // A member without a Description falls back to its name.
            Assert.Equal(("Pick up", "Drop"), (Utils.GetEnumDescription(Described.Pickup), Utils.GetEnumDescription(Described.Drop)));
            // Codes follow DayOfWeek order from Sunday; Sunday, Thursday and Saturday take two
            // letters to stay distinct.
            Assert.Equal(new[] { "SU", "M", "T", "W", "TH", "F", "SA" }, Array.ConvertAll((DayOfWeek[])Enum.GetValues(typeof(DayOfWeek)), Utils.GetDayOfWeekCode));
            // RoundPlus rounds up: 2.1 gives 3, 2.0 stays 2, and -2.9 gives -2.
            Assert.Equal((3, 2, -2), (Utils.RoundPlus(2.1), Utils.RoundPlus(2.0), Utils.RoundPlus(-2.9)));

            string folder = Path.Combine(Path.GetTempPath(), "jn-" + Guid.NewGuid().ToString("N"), "logs");
            // Both missing levels under the unique temp folder are created, and the call returns
            // true.
            Assert.True(Utils.CheckFolder(folder));
            Assert.True(Directory.Exists(folder));
            string file = Path.Combine(folder, "file");
            File.WriteAllText(file, "x");
            // A path below an ordinary file cannot be created, so the result is false.
            Assert.False(Utils.CheckFolder(Path.Combine(file, "sub")));

            var at = new DateTime(2026, 12, 14, 8, 30, 0);
            // MinValue as the second argument returns the first unchanged; a null first returns
            // the second.
            Assert.Equal(at, Utils.GetDateTimeByTimeZone(at, DateTime.MinValue));
            Assert.Equal(at, Utils.GetDateTimeByTimeZone(null, at));
            Assert.Equal(at, Utils.GetUniversalDateTime(at));
            Assert.Null(Utils.GetUniversalDateTime(null));
        }
    }
}
