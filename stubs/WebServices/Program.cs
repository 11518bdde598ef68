// Stand-in for the outside web services that JalneNia.CommonClasses.Utils calls: a distance matrix,
// place autocomplete and place details, a routing service's toll fares, an older toll service, a
// search of addresses within a circle, a card-token service and a short-URL service. It answers on
// a loopback address in each service's own format, with values computed from the request and from
// webservices-data.json (places, toll points and card records).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebServices
{
    public class Program
    {
        /// <summary>Usage: WebServices [address:port], 127.0.0.1:5080 by default.</summary>
        public static void Main(string[] args)
        {
            string prefix = $"http://{(args.Length > 0 ? args[0] : "127.0.0.1:5080")}/";
            using (StandInServer.Start(prefix, Path.Combine(AppContext.BaseDirectory, "webservices-data.json")))
            {
                Console.WriteLine("Web-services stand-in listening on " + prefix);
                new ManualResetEvent(false).WaitOne();
            }
        }
    }

    public sealed class StandInServer : IDisposable
    {
        /// <summary>A toll point counts for a route leg that passes within this distance.</summary>
        const double TollNearKm = 1.0;
        /// <summary>Average driving speed behind the durations given.</summary>
        const double AverageSpeedKmh = 40.0;
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        readonly HttpListener m_Listener = new HttpListener();
        readonly JObject m_Data;

        StandInServer(string prefix, string dataFile)
        {
            m_Data = JObject.Parse(File.ReadAllText(dataFile));
            m_Listener.Prefixes.Add(prefix);
        }

        /// <summary>Starts answering on the prefix, such as http://127.0.0.1:5080/.</summary>
        public static StandInServer Start(string prefix, string dataFile)
        {
            var server = new StandInServer(prefix, dataFile);
            server.m_Listener.Start();
            Task.Run(server.Listen);
            return server;
        }

        public void Dispose() => m_Listener.Close();

        async Task Listen()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await m_Listener.GetContextAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Answer(context));
            }
        }

        void Answer(HttpListenerContext context)
        {
            var response = context.Response;
            try
            {
                var query = ParseQuery(context.Request.Url.Query);
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                var (status, contentType, text) = Route(context.Request.HttpMethod, context.Request.Url.AbsolutePath.TrimEnd('/'), query, context.Request.Headers["ApiKey"], body);
                response.StatusCode = status;
                response.ContentType = contentType;
                var bytes = Encoding.UTF8.GetBytes(text);
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception ex)
            {
                response.StatusCode = 400;
                var bytes = Encoding.UTF8.GetBytes(ex.Message);
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            finally
            {
                response.Close();
            }
        }

        (int, string, string) Route(string method, string path, ILookup<string, string> query, string apiKey, string body)
        {
            switch (method + " " + path)
            {
                // Only one origin and one destination are read, each taken whole; a real
                // distance-matrix service accepts several separated by "|" with a row per origin,
                // and geocodes any address, while here only "lat,lng" or a place of the data file
                // resolves.
                case "GET /distancematrix/xml": return Xml(DistanceMatrix(query["origins"].FirstOrDefault(), query["destinations"].FirstOrDefault()));
                case "GET /place/autocomplete/xml": return Xml(Autocomplete(query["input"].FirstOrDefault() ?? "", query["components"].FirstOrDefault()));
                case "GET /place/details/xml": return Xml(Details(query["place_id"].FirstOrDefault()));
                case "GET /routes": return Json(RouteTolls(query));
                case "GET /toll/xml": return Xml(OldTolls(query["waypoints"].FirstOrDefault() ?? ""));
                case "GET /browse": return Json(Browse(query["in"].FirstOrDefault() ?? "", query["limit"].FirstOrDefault()));
                case "POST /cardtoken": return CardToken(apiKey, body);
                case "POST /shorturl": return ShortUrl(body);
                default: return (404, "text/plain", "No service at " + path);
            }
        }

        static (int, string, string) Xml(XElement root) => (200, "application/xml", root.ToString());
        static (int, string, string) Json(JToken token) => (200, "application/json", token.ToString(Formatting.None));

        /// <summary>Splits a query string; a name may stand more than once (via=...&amp;via=...).</summary>
        static ILookup<string, string> ParseQuery(string query)
        {
            return query.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries)
                .Select(pair => pair.Split('=', 2))
                .ToLookup(pair => Unescape(pair[0]), pair => pair.Length > 1 ? Unescape(pair[1]) : "");
        }

        static string Unescape(string text) => Uri.UnescapeDataString(text.Replace('+', ' '));

        #region Places and geometry

        IEnumerable<JObject> Places => m_Data["places"].Cast<JObject>();

        static (double Lat, double Lng) Position(JToken item) => ((double)item["lat"], (double)item["lng"]);

        static string Describe(JObject place) =>
            $"{place["name"]}, {place["streetNumber"]} {place["street"]}, {place["suburb"]} {place["postcode"]}, {place["country"]}";

        /// <summary>"lat,lng", or a place of the data file by name or place id; null where unknown.</summary>
        (double Lat, double Lng)? Locate(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var parts = text.Split(',');
            if (parts.Length == 2 && double.TryParse(parts[0], NumberStyles.Float, Inv, out var lat) && double.TryParse(parts[1], NumberStyles.Float, Inv, out var lng))
                return (lat, lng);
            text = text.Trim();
            var place = Places.FirstOrDefault(p => string.Equals((string)p["name"], text, StringComparison.OrdinalIgnoreCase)
                || (string)p["placeId"] == text || Describe(p).Equals(text, StringComparison.OrdinalIgnoreCase));
            return place == null ? null : Position(place);
        }

        static double DistanceKm((double Lat, double Lng) a, (double Lat, double Lng) b)
        {
            double rad = Math.PI / 180;
            double dLat = (b.Lat - a.Lat) * rad, dLng = (b.Lng - a.Lng) * rad;
            double h = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(a.Lat * rad) * Math.Cos(b.Lat * rad) * Math.Pow(Math.Sin(dLng / 2), 2);
            return 2 * 6371.0 * Math.Asin(Math.Sqrt(h));
        }

        /// <summary>Distance from a point to the straight leg a-b, on a local flat projection.</summary>
        static double DistanceToLegKm((double Lat, double Lng) p, (double Lat, double Lng) a, (double Lat, double Lng) b)
        {
            double kmPerLng = 111.32 * Math.Cos(p.Lat * Math.PI / 180), kmPerLat = 110.57;
            double bx = (b.Lng - a.Lng) * kmPerLng, by = (b.Lat - a.Lat) * kmPerLat;
            double px = (p.Lng - a.Lng) * kmPerLng, py = (p.Lat - a.Lat) * kmPerLat;
            double lengthSquared = bx * bx + by * by;
            double t = lengthSquared == 0 ? 0 : Math.Clamp((px * bx + py * by) / lengthSquared, 0, 1);
            return Math.Sqrt(Math.Pow(px - t * bx, 2) + Math.Pow(py - t * by, 2));
        }

        /// <summary>The toll points of the route, each on the leg it lies nearest, where that is near enough.</summary>
        List<(int Leg, JObject Toll)> TollsOnRoute(IList<(double Lat, double Lng)> points)
        {
            var found = new List<(int, JObject)>();
            if (points.Count < 2) return found;
            foreach (JObject toll in m_Data["tolls"])
            {
                var distances = Enumerable.Range(0, points.Count - 1).Select(leg => DistanceToLegKm(Position(toll), points[leg], points[leg + 1])).ToList();
                if (distances.Min() <= TollNearKm) found.Add((distances.IndexOf(distances.Min()), toll));
            }
            return found;
        }

        #endregion

        #region Services

        XElement DistanceMatrix(string origin, string destination)
        {
            var from = Locate(origin);
            var to = Locate(destination);
            if (from == null || to == null)
                return new XElement("DistanceMatrixResponse", new XElement("status", "NOT_FOUND"));
            // Straight great-circle distance with a flat 40 km/h, where a real distance-matrix
            // service measures along roads; for example 10 km gives a distance value of 10000 m, a
            // duration of 900 s and "15 mins".
            double km = DistanceKm(from.Value, to.Value);
            return new XElement("DistanceMatrixResponse",
                new XElement("status", "OK"),
                new XElement("origin_address", origin),
                new XElement("destination_address", destination),
                new XElement("row", new XElement("element",
                    new XElement("status", "OK"),
                    new XElement("duration", new XElement("value", Math.Round(km / AverageSpeedKmh * 3600)), new XElement("text", $"{Math.Round(km / AverageSpeedKmh * 60)} mins")),
                    new XElement("distance", new XElement("value", Math.Round(km * 1000)), new XElement("text", km.ToString("0.0", Inv) + " km")))));
        }

        XElement Autocomplete(string input, string components)
        {
            string country = components?.StartsWith("country:") == true ? components.Substring(8) : null;
            var matches = Places.Where(p => Describe(p).Contains(input.Trim(), StringComparison.OrdinalIgnoreCase)
                && (country == null || string.Equals((string)p["countryCode"], country, StringComparison.OrdinalIgnoreCase))).ToList();
            return new XElement("AutocompletionResponse",
                new XElement("status", matches.Count > 0 ? "OK" : "ZERO_RESULTS"),
                matches.Select(p => new XElement("prediction", new XElement("description", Describe(p)), new XElement("place_id", (string)p["placeId"]))));
        }

        XElement Details(string placeId)
        {
            var place = Places.FirstOrDefault(p => (string)p["placeId"] == placeId);
            if (place == null) return new XElement("PlaceDetailsResponse", new XElement("status", "NOT_FOUND"));
            // short_name simply repeats long_name here, whereas a real place-details service often
            // gives an abbreviation there, such as a state's short code.
            XElement Component(string field, string type) =>
                new XElement("address_component", new XElement("long_name", (string)place[field]), new XElement("short_name", (string)place[field]), new XElement("type", type));
            return new XElement("PlaceDetailsResponse",
                new XElement("status", "OK"),
                new XElement("result",
                    new XElement("name", (string)place["name"]),
                    Component("streetNumber", "street_number"),
                    Component("street", "route"),
                    Component("suburb", "locality"),
                    Component("area", "administrative_area_level_2"),
                    Component("state", "administrative_area_level_1"),
                    Component("country", "country"),
                    Component("postcode", "postal_code"),
                    new XElement("geometry", new XElement("location", new XElement("lat", ((double)place["lat"]).ToString(Inv)), new XElement("lng", ((double)place["lng"]).ToString(Inv))))));
        }

        /// <summary>One route, a section a leg from origin through each via to destination, with its tolls.</summary>
        JObject RouteTolls(ILookup<string, string> query)
        {
            var stops = new[] { query["origin"].FirstOrDefault() }.Concat(query["via"]).Concat(new[] { query["destination"].FirstOrDefault() })
                .Select(Locate).ToList();
            if (stops.Any(stop => stop == null))
                return new JObject(new JProperty("notices", new JArray(new JObject(new JProperty("title", "Unknown origin, via or destination")))), new JProperty("routes", new JArray()));
            var points = stops.Select(stop => stop.Value).ToList();
            var tolls = TollsOnRoute(points);
            JObject Fare(JObject toll) => new JObject(new JProperty("price", new JObject(
                new JProperty("type", "value"), new JProperty("currency", "AUD"), new JProperty("value", toll["fare"]))));
            var sections = Enumerable.Range(0, points.Count - 1).Select(leg => new JObject(
                new JProperty("type", "vehicle"),
                new JProperty("transport", new JObject(new JProperty("mode", query["transportMode"].FirstOrDefault() ?? "car"))),
                new JProperty("tolls", new JArray(tolls.Where(t => t.Leg == leg).Select(t => new JObject(
                    new JProperty("tollSystem", t.Toll["name"]),
                    new JProperty("fares", new JArray(Fare(t.Toll)))))))));
            return new JObject(new JProperty("routes", new JArray(new JObject(new JProperty("sections", new JArray(sections))))));
        }

        /// <summary>The older toll service: waypoints "lat,lng;lat,lng;...", one Details node for the route with the sum of its tolls, none without tolls.</summary>
        XElement OldTolls(string waypoints)
        {
            var points = waypoints.Split(';', StringSplitOptions.RemoveEmptyEntries).Select(Locate).Where(p => p != null).Select(p => p.Value).ToList();
            var tolls = TollsOnRoute(points);
            return new XElement("TollCostResponse", tolls.Count == 0 ? null :
                new XElement("Details",
                    new XElement("Name", string.Join(", ", tolls.OrderBy(t => t.Leg).Select(t => (string)t.Toll["name"]))),
                    new XElement("Country", "AUS"),
                    new XElement("Currency", "AUD"),
                    new XElement("Price", tolls.Sum(t => (double)t.Toll["fare"]).ToString("0.00", Inv))));
        }

        /// <summary>Places within the circle "circle:lat,lng;r=metres", nearest first, at most limit of them.</summary>
        JObject Browse(string circle, string limit)
        {
            var parts = circle.Replace("circle:", "").Split(";r=");
            var centre = Locate(parts[0]) ?? throw new ArgumentException("circle must be circle:lat,lng;r=metres");
            double radiusKm = double.Parse(parts[1], Inv) / 1000;
            var items = Places.Select(p => (Place: p, Km: DistanceKm(centre, Position(p))))
                .Where(p => p.Km <= radiusKm)
                .OrderBy(p => p.Km)
                .Take(limit == null ? 20 : int.Parse(limit, Inv))
                .Select(p => new JObject(
                    new JProperty("title", p.Place["name"]),
                    new JProperty("address", new JObject(
                        new JProperty("label", Describe(p.Place)),
                        new JProperty("countryCode", p.Place["countryCode"]),
                        new JProperty("countryName", p.Place["country"]),
                        new JProperty("state", p.Place["state"]),
                        new JProperty("district", p.Place["suburb"]),
                        new JProperty("street", p.Place["street"]),
                        new JProperty("postalCode", p.Place["postcode"]),
                        new JProperty("houseNumber", p.Place["streetNumber"]))),
                    new JProperty("position", new JObject(new JProperty("lat", p.Place["lat"]), new JProperty("lng", p.Place["lng"]))),
                    new JProperty("distance", Math.Round(p.Km * 1000)),
                    new JProperty("scoring", new JObject(new JProperty("queryScore", Math.Round(1 - p.Km / radiusKm, 2))))));
            return new JObject(new JProperty("items", new JArray(items)));
        }

        /// <summary>The card record kept for the posted token (plain, or {"token": ...}); needs the ApiKey header.</summary>
        (int, string, string) CardToken(string apiKey, string body)
        {
            if (string.IsNullOrEmpty(apiKey)) return (401, "application/json", "{\"message\":\"ApiKey header required\"}");
            string token = body.Trim();
            if (token.StartsWith("{")) token = (string)JObject.Parse(token)["token"];
            else if (token.StartsWith("\"")) token = JsonConvert.DeserializeObject<string>(token);
            var card = m_Data["cards"].FirstOrDefault(c => (string)c["token"] == token);
            return card == null ? (404, "application/json", "{\"message\":\"Unknown token\"}") : Json(card);
        }

        /// <summary>A short URL on the posted domain, with a code derived from the posted url.</summary>
        (int, string, string) ShortUrl(string body)
        {
            var request = JObject.Parse(body);
            string url = (string)request["url"];
            if (string.IsNullOrEmpty(url)) return (422, "application/json", "{\"errors\":[\"The url field is required.\"]}");
            string domain = (string)request["domain"] ?? "tinyurl.com";
            string code = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(url))).Substring(0, 8).ToLowerInvariant();
            return Json(new JObject(new JProperty("code", 0), new JProperty("data", new JObject(
                new JProperty("url", url), new JProperty("domain", domain), new JProperty("alias", code),
                new JProperty("tiny_url", $"https://{domain}/{code}")))));
        }

        #endregion
    }
}
