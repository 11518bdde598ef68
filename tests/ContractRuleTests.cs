/*
 * Checks the rules built into the data contract classes. These include derived text properties,
 * Merge and Copy, reference setters that keep an object and its Ref id in step, image and colour
 * conversions, and the XML output of the SERR report classes. Most tests build objects directly
 * and read computed properties. The Merge test walks the ProtoMember-tagged properties by
 * reflection, so members added to those types are covered without editing the test. Png and Xml
 * are helpers that turn inputs into PNG bytes and parsed XML documents.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using JalneNia.CommonClasses;
using JalneNia.CommonClasses.SERR;
using ProtoBuf;
using Xunit;

namespace JalneNia.CommonClasses.Tests
{
    public class ContractRuleTests
    {
        [Fact]
        public void AddressTexts()
        {
            // FullAddress joins number, street name, street type, suburb, state and postcode with
            // single spaces; Country is not part of it.
            Assert.Equal("12 High St Richmond VIC 3121", new Address { StreetNumber = "12", StreetName = "High", StreetType = "St", Suburb = "Richmond", State = "VIC", PostCode = "3121", Country = "Australia" }.FullAddress);

            var address = new AddressData { AddressLine = "5 George St", Suburb = "Sydney", PostCode = "2000", Country = "Australia" };
            Assert.Equal("5 George St Sydney 2000 Australia", address.AddressToString);
            // With no State set, the resolve text has two spaces between suburb and postcode and
            // leaves out the country.
            Assert.Equal("5 George St Sydney  2000", address.AddressForResolveToString);
            Assert.False(address.IsEmpty);
            // Postcode and country alone still count as empty.
            Assert.True(new AddressData { PostCode = "2000", Country = "Australia" }.IsEmpty);
            // IsResolved needs both coordinates set and nonzero; setting Longitude back to 0 makes
            // it false again.
            Assert.False(address.IsResolved);
            address.Latitude = -33.87;
            address.Longitude = 151.2;
            Assert.True(address.IsResolved);
            address.Longitude = 0;
            Assert.False(address.IsResolved);
        }

        [Fact]
        public void MergeAndCopyTakeTheOtherValues()
        {
            var created = new DateTime(2020, 1, 1);
            var target = new AddressData { Id = 1, CreatedOn = created, Suburb = "Old", StreetNumber = "9" };
            var source = new AddressData { Id = 2, Code = "C", CreatedOn = new DateTime(2025, 1, 1), UpdatedOn = new DateTime(2026, 1, 1), IsActive = false, Suburb = "Sydney", Latitude = -33.8, RefSuburb = 66 };
            // Merge takes Id, Code, UpdatedOn and IsActive from the source, but CreatedOn keeps
            // the target's value.
            target.Merge(source);
            Assert.Equal((2L, "C", created, new DateTime(2026, 1, 1), false), (target.Id.Value, target.Code, target.CreatedOn, target.UpdatedOn, target.IsActive));
            // StreetNumber stays "9" because the source has none, so a null source value does not
            // overwrite here.
            Assert.Equal(("Sydney", -33.8, 66L, "9"), (target.Suburb, target.Latitude.Value, target.RefSuburb.Value, target.StreetNumber));

            var copy = target.Copy();
            Assert.NotSame(target, copy);
            Assert.Equal(target.AddressToString, copy.AddressToString);
            // Changing the copy leaves the target's Suburb alone, so Copy does not share the
            // object.
            copy.Suburb = "Else";
            Assert.Equal("Sydney", target.Suburb);

            var list = new ArrayList { new Port(), "not a contract", new Region() };
            // GetList keeps only BaseClass items: of the three entries the string is dropped,
            // leaving 2.
            Assert.Equal(2, BaseClass.GetList(list).Count);
        }

        [Fact]
        public void MergeCopiesEveryWireMemberButCreatedOn()
        {
            foreach (var type in new[] { typeof(BookingExtn), typeof(BookingPickupTimes), typeof(CreditStatus), typeof(InvoiceFrequency), typeof(MarketSector), typeof(BookingPoint), typeof(ManualInvoiceData) })
            {
                var target = (BaseClass)Activator.CreateInstance(type);
                var source = (BaseClass)Activator.CreateInstance(type);
                // CreatedOn is excluded because Merge keeps the target's value for it.
                var members = type.GetProperties().Where(p => p.IsDefined(typeof(ProtoMemberAttribute), false) && p.Name != nameof(BaseClass.CreatedOn)).ToList();
                foreach (var p in members)
                {
                    var kind = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    // Give each member a value that differs from a fresh instance: bools are
                    // flipped, strings become "new", dates a fixed value, and other types 7
                    // converted to the underlying type (a long? member gets 7L, for example).
                    p.SetValue(source, kind == typeof(bool) ? !(bool)p.GetValue(target) : kind == typeof(string) ? "new" : kind == typeof(DateTime) ? new DateTime(2026, 5, 6) : Convert.ChangeType(7, kind));
                }
                target.Merge(source);
                foreach (var p in members)
                    Assert.True(Equals(p.GetValue(source), p.GetValue(target)), type.Name + "." + p.Name);
            }
            var rate = new Rate();
            // A Rate merge must carry BaseDistance over onto a fresh target.
            rate.Merge(new Rate { BaseDistance = 10 });
            Assert.Equal(10, rate.BaseDistance);
        }

        [Fact]
        public void MessageSenderAndRecipientSwapOnTheChauffeurFlag()
        {
            var message = new Message
            {
                CreatedBy = "dispatch",
                MessageDate = new DateTime(2024, 3, 5, 14, 7, 0),
                Vehicle = new Vehicle { Code = " V12 " },
                Chauffeur = new Chauffeur { FirstName = "Ann", LastName = "Lee" },
            };
            // With the flag off, From is CreatedBy and To is the chauffeur's first and last name.
            // The vehicle code is trimmed and the date is formatted day/month/two-digit year with
            // 24-hour time.
            Assert.Equal(("dispatch", "Ann Lee", "V12", "05/03/24 14:07"), (message.From, message.To, message.VehicleCode, message.FormattedMessageDate));
            message.ChauffeurMessageFlag = true;
            // Turning the flag on makes the chauffeur the sender and leaves To empty.
            Assert.Equal(("Ann Lee", ""), (message.From, message.To));
            message.Chauffeur = new Chauffeur { LastName = "Lee" };
            message.Vehicle = null;
            // Without a first name only the last name appears, with no leading space; a null
            // vehicle gives an empty code.
            Assert.Equal(("Lee", ""), (message.ChauffeurName, message.VehicleCode));
        }

        [Fact]
        public void DerivedTextsOfCardsSessionsSuppliersSuburbsAndParameters()
        {
            var card = new TokenisedCard { Bin = "411111", Last4 = "1234", ExpiryMonth = "05", ExpiryYear = "29" };
            // PAN is the 6-digit Bin, six X characters and the 4-digit Last4, 16 in all; the
            // expiry is month and year joined by a slash.
            Assert.Equal(("411111XXXXXX1234", "05/29"), (card.PAN, card.ExpiryDate));
            // A blank card still yields 16 X characters and a lone slash.
            Assert.Equal(("XXXXXXXXXXXXXXXX", "/"), (new TokenisedCard().PAN, new TokenisedCard().ExpiryDate));

            var session = new SessionParameters { WebPortalUserId = 8, SelectedPort = new Port { Id = 3 } };
            // Without an ApplicationUser, UserId falls back to WebPortalUserId; PortId comes from
            // SelectedPort.Id.
            Assert.Equal((8L, 3L), (session.UserId.Value, session.PortId.Value));
            session.ApplicationUser = new User { Id = 5 };
            // Once ApplicationUser is set, its Id 5 wins over WebPortalUserId 8.
            Assert.Equal(5L, session.UserId);
            Assert.Null(new SessionParameters().PortId);

            // A missing BSB is shown as N/A.
            Assert.Equal("Ac#: 123, BSB: N/A, AcName: Smith", new JalneNia.CommonClasses.Supplier { SupplierBankAccountAccountNumber = "123", SupplierBankAccountAccountName = "Smith" }.FormattedBankDetails);
            // SearchString is "description, postcode", or just the postcode when there is no
            // description.
            Assert.Equal(("Richmond, 3121", "3121"), (new Suburb { Description = "Richmond", PostCode = "3121" }.SearchString, new Suburb { PostCode = "3121" }.SearchString));
            // The database name is the upper-cased section and name joined by a dot, the same form
            // the cache looks up.
            Assert.Equal("BOOKING.MAXPAX", new Parameter { SectionType = Parameter.Section.Booking, Name = "MaxPax" }.GetNameForDatabase());
        }

        [Fact]
        public void GuardedReferencesRefuseNullOrUnsavedObjects()
        {
            var zone = new Zone();
            zone.ZoneBase = new ZoneBase { Id = 4 };
            // Assigning ZoneBase copies its Id into RefZoneBase.
            Assert.Equal(4, zone.RefZoneBase);
            Assert.Throws<NullReferenceException>(() => zone.ZoneBase = null);
            // ZoneRateKey refuses a ZoneBase that has no Id.
            Assert.Throws<InvalidOperationException>(() => new ZoneRateKey().ZoneBase = new ZoneBase());

            var rate = new ZoneRate { Zone = new Zone { Id = 6, Description = "Inner" } };
            // ZoneRate takes both RefZone and ZoneDescription from the assigned Zone.
            Assert.Equal((6L, "Inner"), (rate.RefZone, rate.ZoneDescription));
            Assert.Throws<InvalidOperationException>(() => new OffloadZoneRate().OffloadZone = new OffloadZone());

            var payment = new ContractorStandardPayment { Contractor = new Contractor { Id = 9 } };
            Assert.Equal(9, payment.RefContractor);
            Assert.Throws<NullReferenceException>(() => payment.Contractor = null);
            // The deduction setter rejects a Contractor without an Id with NullReferenceException,
            // not InvalidOperationException.
            Assert.Throws<NullReferenceException>(() => new ContractorStandardDeduction().Contractor = new Contractor());

            var received = ContractTests.RoundTrip(new ContractorStandardPaymentAndDeduction { Contractor = new Contractor { Id = 9 }, PaymentAmount = 5 });
            // After a round trip, Merge and MergeCSD of the object with itself must still give
            // RefContractor 9 and PaymentAmount 5.
            Assert.Equal((9L, 5m), (received.Merge(received).RefContractor, received.MergeCSD(received).PaymentAmount.Value));

            var request = new BookingRequest { Request = new Request { Id = 2 } };
            Assert.Equal(2L, request.RefRequest);
            Assert.Throws<NullReferenceException>(() => new BookingEventRequest().Request = new Request());
        }

        /// <summary>
        /// A 3×2 bitmap with only pixel (0,0) set, saved as PNG, so decoding can be checked by size
        /// and that one pixel.
        /// </summary>
        static byte[] Png(Color color)
        {
            using (var bitmap = new Bitmap(3, 2))
            using (var stream = new MemoryStream())
            {
                bitmap.SetPixel(0, 0, color);
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        [Fact]
        public void VehicleTypePictureAndColours()
        {
            var type = new VehicleType { Icon = Png(Color.Red) };
            var image = type.Image;
            Assert.Equal((3, 2), (image.Width, image.Height));
            Assert.Equal(Color.Red.ToArgb(), image.GetPixel(0, 0).ToArgb());
            // ImageSelected returns the very same Image instance.
            Assert.Same(image, type.ImageSelected);

            type.Icon = Png(Color.Blue);
            // A new Icon yields a new Image, so no stale picture survives an Icon change.
            Assert.NotSame(image, type.Image);
            Assert.Equal(Color.Blue.ToArgb(), type.Image.GetPixel(0, 0).ToArgb());
            // An empty byte array gives no image at all.
            type.Icon = new byte[0];
            Assert.Null(type.Image);

            type.Color = Color.Navy;
            type.FontColor = Color.Empty;
            // Colour is the colour's name; Color.Empty gives an empty string.
            Assert.Equal(("Navy", Color.Navy, "", Color.Empty), (type.Colour, type.Color, type.FontColour, type.FontColor));
            var request = new Request { Color = Color.Gold };
            Assert.Equal(("Gold", Color.Gold), (request.Colour, request.Color));
        }

        /// <summary>
        /// Serialises with XmlSerializer to text and parses it, so tests can query elements by
        /// name.
        /// </summary>
        static XDocument Xml<T>(T value)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
                return XDocument.Parse(writer.ToString());
            }
        }

        [Fact]
        public void SerrReportXml()
        {
            var reporter = new Reporter
            {
                BusinessDocumentBusinessGeneratedId = "R-1",
                BusinessDocumentPreviousBusinessGeneratedId = "",
                MessageTimestampGenerationDt = new DateTime(2026, 7, 1, 9, 0, 0),
                RP = new ReporterPlatformInformation { PeriodStartD = new DateTime(2026, 1, 1), PeriodEndD = new DateTime(2026, 6, 30) },
            };
            var root = Xml(reporter).Root;
            // The root is named by the XML mapping, not by the class name.
            Assert.Equal("SHRNGECONTXBLPMTRequest", root.Name.LocalName);
            // An empty previous id is left out entirely; once given a value it appears (checked
            // below).
            Assert.Null(root.Element("BusinessDocumentPreviousBusinessGeneratedId"));
            // Period dates are written date-only as year-month-day.
            Assert.Equal(("2026-01-01", "2026-06-30"), (root.Element("RP").Element("PeriodStartD").Value, root.Element("RP").Element("PeriodEndD").Value));
            reporter.BusinessDocumentPreviousBusinessGeneratedId = "R-0";
            Assert.Equal("R-0", Xml(reporter).Root.Element("BusinessDocumentPreviousBusinessGeneratedId").Value);

            var body = Xml(new BulkBusinessDocumentBody
            {
                Reporter = reporter,
                Supplier = new System.Collections.Generic.List<JalneNia.CommonClasses.SERR.Supplier> { new JalneNia.CommonClasses.SERR.Supplier { BusinessDocumentBusinessGeneratedId = "S-1" }, new JalneNia.CommonClasses.SERR.Supplier { BusinessDocumentBusinessGeneratedId = "S-2" } },
            }).Root;
            // Reporter and each Supplier go into separate XML namespaces, so element lookups in
            // the body must include them.
            XNamespace reporterNs = "http://www.sbr.gov.au/ato/shrngecontxblpmtrequest", supplierNs = "http://www.sbr.gov.au/ato/shrngecontxblpmtpyerequest";
            Assert.NotNull(body.Element(reporterNs + "SHRNGECONTXBLPMTRequest"));
            // Suppliers are written in list order.
            Assert.Equal(new[] { "S-1", "S-2" }, body.Elements(supplierNs + "SHRNGECONTXBLPMTPYERequest").Select(s => s.Element(supplierNs + "BusinessDocumentBusinessGeneratedId").Value));

            var header = Xml(new BulkBusinessDocumentHeader
            {
                MessageTypeText = "SHRNGECONTXBLPMT",
                Sender = new Sender { MessageIdentifierText = "M-1" },
                SoftwareInformation = new SoftwareInformation { SoftwareInformationProductNameText = "Booking" },
            }).Root;
            Assert.Equal("SHRNGECONTXBLPMT", header.Element("Message.Type.Text").Value);
            // The generation timestamp is written even though the test never sets it.
            Assert.NotNull(header.Element("Message.Timestamp.Generation.Datetime"));
            Assert.Equal("M-1", header.Element("Sender").Element("Message.Identifier.Text").Value);
            Assert.Equal("Booking", header.Element("SoftwareInformation").Element("SoftwareInformation.ProductName.Text").Value);
        }
    }
}
