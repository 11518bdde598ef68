/*
 * Runs xUnit tests of the Utils web-service helpers against a local StandInServer whose replies
 * come from webservices-data.json in the test output folder. StandInFixture starts that server on
 * a loopback port; xUnit builds it once for WebServiceTests, shares its BaseUrl and HttpClient
 * with every test, and disposes it after the class's tests finish. Each test passes the helpers a
 * URL template rooted at BaseUrl, then checks both answers the data holds and the fallback each
 * helper gives for unknown input or a port with no listener.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using JalneNia.CommonClasses;
using WebServices;
using Xunit;

namespace JalneNia.CommonClasses.Tests
{
    /// <summary>Starts the web-services stand-in on a free loopback port.</summary>
    public sealed class StandInFixture : IDisposable
    {
        public string BaseUrl { get; }
        /// <summary>
        /// Overloads that take a client reuse this one instance; the client is disposed together
        /// with the server.
        /// </summary>
        public HttpClient Client { get; } = new HttpClient();
        readonly StandInServer m_Server;

        public StandInFixture()
        {
            BaseUrl = "http://127.0.0.1:" + FreePort();
            // BaseUrl has no trailing slash so that Url can append paths starting with "/", and
            // the server is given the prefix with the slash added.
            m_Server = StandInServer.Start(BaseUrl + "/", Path.Combine(AppContext.BaseDirectory, "webservices-data.json"));
        }

        public static int FreePort()
        {
            // Port 0 lets the operating system choose an unused port; the listener is stopped
            // right after reading it, so the port is free again when returned.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            m_Server.Dispose();
            Client.Dispose();
        }
    }

    public class WebServiceTests : IClassFixture<StandInFixture>
    {
        /// <summary>
        /// Coordinates are written as "latitude,longitude" text, the form the helpers put into
        /// query strings.
        /// </summary>
        const string Airport = "-33.9399,151.1753", NorthSydney = "-33.8404,151.2073";
        readonly StandInFixture m_Fixture;
        string Url(string path) => m_Fixture.BaseUrl + path;

        public WebServiceTests(StandInFixture fixture)
        {
            m_Fixture = fixture;
        }

        [Fact]
        public void TravelDistanceBetweenPlacesOrCoordinates()
        {
            string url = Url("/distancematrix/xml?origins={0}&destinations={1}");
            // 11.45 km as the crow flies, rounded up.
            Assert.Equal(12, Utils.GetTravelDistanceInKM(m_Fixture.Client, url, "Sydney International Airport", NorthSydney));
            // A place name containing an ampersand yields 0 rather than an exception.
            Assert.Equal(0, Utils.GetTravelDistanceInKM(m_Fixture.Client, url, "Nowhere & Somewhere", NorthSydney));
        }

        [Fact]
        public void TravelDistanceAndTime()
        {
            // This overload takes named {{…}} tokens instead of positional slots, and it takes no
            // client.
            string url = Url("/distancematrix/xml?origins={{origins}}&destinations={{destinations}}&departure_time={{departure_time}}");
            var result = Utils.GetTravelDistanceAndTimeInKM(url, Airport, "North Sydney Station", 1700000000);
            Assert.Equal(12, result.Item1);
            Assert.Equal(1031, result.Item2);
            // On failure the helper returns a pair of 0.0 values, so the result holds doubles and
            // the 12 and 1031 above are compared as doubles.
            Assert.Equal(Tuple.Create(0.0, 0.0), Utils.GetTravelDistanceAndTimeInKM(url, "Nowhere", Airport, 0));
        }

        [Fact]
        public void AddressPredictionAndDetails()
        {
            // Only the input is passed, so the country filled into the {1} slot comes from Utils
            // itself; predictions keep the order in the data.
            var predictions = Utils.GetAddressPrediction(Url("/place/autocomplete/xml?input={0}&components=country:{1}"), "airport");
            Assert.Equal(new[] { "PL-SYD-T1", "PL-MEL" }, predictions.ConvertAll(p => p.Id));
            Assert.StartsWith("Melbourne Airport, 1 Departure Drive", predictions[1].Text);

            string details = Url("/place/details/xml?place_id={0}");
            var opera = Utils.GetAddressComponent(details, "PL-OPERA");
            // One tuple compares all seven text fields at once, so a mismatch reports the whole
            // set.
            Assert.Equal(("2", "Macquarie Street", "Sydney", "New South Wales", "2000", "Australia", "City of Sydney"),
                (opera.StreetNumber, opera.StreetName, opera.Suburb, opera.State, opera.PostCode, opera.Country, opera.AddressLine));
            Assert.Equal(-33.8568, opera.Latitude);
            Assert.Equal(151.2153, opera.Longitude);
            // In Singapore the state is the locality.
            Assert.Equal("Singapore", Utils.GetAddressComponent(details, "PL-SIN").State);
            // An unknown place id gives an object flagged IsEmpty, not null or an exception.
            Assert.True(Utils.GetAddressComponent(details, "PL-NONE").IsEmpty);
        }

        [Fact]
        public void AddressesWithinACircleFromGps()
        {
            var first = Utils.GetAddressFromGPS(Url("/browse"), "key", -33.9, 151.19, 10000, 2);
            Assert.Equal(new[] { "Mascot", "Sydney" }, first.ConvertAll(a => a.Suburb));
            Assert.Equal(54, first[0].Probability);
            // This result's Country is the code "AU", while the second call below gets
            // "Australia", so the field's form depends on the entry.
            Assert.Equal("AU", first[0].Country);

            var second = Utils.GetAddressFromGPS(m_Fixture.Client, Url("/browse"), "key", -33.9, 151.19, 5000, 5);
            // With a 5000 radius and a limit of 5 only one address comes back, so fewer matches
            // than the limit are returned as they are.
            var airport = Assert.Single(second);
            Assert.Equal(("1", "Airport Drive", "Australia", -33.9399), (airport.StreetNumber, airport.StreetName, airport.Country, airport.Latitude));
        }

        /// <summary>
        /// Leg points take a LegNo, and pickup and drop points leave it null; every point gets the
        /// same ETA.
        /// </summary>
        static BookingPoint Point(BookingPointTypeEnum type, double? latitude, double? longitude, int? legNo = null) =>
            new BookingPoint { RefBookingPointType = (long)type, Latitude = latitude, Longitude = longitude, LegNo = legNo, ETA = new DateTime(2026, 12, 14, 8, 30, 0) };

        [Fact]
        public void TollByBookingPointsFollowsTheLegs()
        {
            string url = Url("/routes");
            // Drop comes before Pickup in the list, yet the result is the 12.95 that GetTollCharge
            // gives for airport then North Sydney, so the method orders points by type, not list
            // position.
            var direct = new List<BookingPoint> { Point(BookingPointTypeEnum.Drop, -33.8404, 151.2073), Point(BookingPointTypeEnum.Pickup, -33.9399, 151.1753) };
            Assert.Equal(12.95m, Utils.GetTollChargeByBookingPointsV8(direct, "taxi", url, "key"));

            var viaParramatta = new List<BookingPoint>(direct) { Point(BookingPointTypeEnum.Leg, -33.8173, 151.0036, 1) };
            // A null vehicle type still gives a toll.
            Assert.Equal(5.90m, Utils.GetTollChargeByBookingPointsV8(viaParramatta, null, url, "key"));

            var legWithoutPosition = new List<BookingPoint>(direct) { Point(BookingPointTypeEnum.Leg, null, 151.0036, 1) };
            // A leg missing its latitude makes the whole charge 0, as does a null key below.
            Assert.Equal(0m, Utils.GetTollChargeByBookingPointsV8(legWithoutPosition, "taxi", url, "key"));
            Assert.Equal(0m, Utils.GetTollChargeByBookingPointsV8(direct, "taxi", url, null));
        }

        [Fact]
        public void ObsoleteTollGivesTheRoutesTolls()
        {
            string url = Url("/toll/xml?apikey={0}&waypoints={1}&vehicle={2}&class={3}");
            Assert.Equal(12.95, Utils.GetTollCharge(url, "key", Airport + ";" + NorthSydney, "2"));
            // The three-stop route costs 5.90 more than the two-stop 12.95, the same 5.90 the V8
            // test gets with a Parramatta leg.
            Assert.Equal(18.85, Utils.GetTollCharge(m_Fixture.Client, url, "key", "Parramatta Station;" + Airport + ";" + NorthSydney, "2"));
        }

        [Fact]
        public void CardTokenGivesTheKeptCard()
        {
            // The card comes back as raw JSON text, so fields are checked as substrings.
            string card = Utils.GetCreditCard(Url("/cardtoken"), "tok_mc_4444");
            Assert.Contains("\"last4\":\"4444\"", card);
            Assert.Contains("\"customerCode\":\"C200\"", card);
            // An unknown token is not absorbed: the WebException carries the server's 404
            // response.
            var refused = Assert.Throws<WebException>(() => Utils.GetCreditCard(Url("/cardtoken"), "tok_unknown"));
            Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)refused.Response).StatusCode);
        }

        [Fact]
        public void ShortUrlOnTheGivenDomain()
        {
            // .Result blocks until the async call finishes.
            string first = Utils.createTinyURLAsync(Url("/shorturl"), "https://example.org/booking/77", "tiny.one").Result;
            string second = Utils.createTinyURLAsync(Url("/shorturl"), "https://example.org/booking/78", "tiny.one").Result;
            Assert.Matches("^https://tiny\\.one/[0-9a-f]{8}$", first);
            Assert.NotEqual(first, second);
        }

        [Fact]
        public void AServiceThatDoesNotAnswer()
        {
            // FreePort's released port has no listener, so each call fails to connect.
            string closed = "http://127.0.0.1:" + StandInFixture.FreePort();
            Assert.Equal(0, Utils.GetTravelDistanceInKM(m_Fixture.Client, closed + "/?o={0}&d={1}", Airport, NorthSydney));
            Assert.Equal(0, Utils.GetTollChargeV8(closed + "/routes?origin=" + Airport));
            // Failure handling differs per helper: the distance and toll helpers give 0, the GPS
            // lookup gives null, and the prediction lookup throws.
            Assert.Null(Utils.GetAddressFromGPS(closed + "/browse", "key", -33.9, 151.19, 1000, 1));
            Assert.Throws<WebException>(() => Utils.GetAddressPrediction(closed + "/?input={0}&c={1}", "airport"));
        }
    }
}
