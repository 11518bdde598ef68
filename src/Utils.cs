/*
 * Static helpers used across the program: converting values to and from database parameters,
 * turning a '##'-separated string into typed messages, logging, and calling external web services
 * for distances, address predictions, place details, reverse geocoding, toll prices and short
 * links. The geocoding and toll methods build a request URL from a template or from parameters,
 * fetch it synchronously (blocking on the async call where an HttpClient is passed in), and pick
 * values out of the XML or JSON reply. Most failures are logged through m_Log and become a zero,
 * null or empty result, but several address and distance methods let exceptions reach the caller.
 * The only mutable shared state is the concurrent parser cache that ParseMessages fills lazily.
 * The rest are small standalone helpers: digit substitution, AES string encryption, PDF merging,
 * password checks and enum descriptions.
 */
using System;
using System.Net;
using System.Data;
using System.Linq;
using System.Xml;
using System.IO;
using Newtonsoft.Json;
using System.Text;
using System.Collections.Generic;
using System.Net.Mail;
using System.Net.Http;
using System.Reflection;
using System.Xml.Linq;
using SLib.Logger;
using Newtonsoft.Json.Linq;
using System.Collections.Concurrent;
using SLib;
using JalneNia.MessageClasses.Standard;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace JalneNia.CommonClasses
{
    public class Utils
    {
        /// <summary>
        /// One logger for the whole class, named after Utils itself (the declaring type of the
        /// static initializer), so every helper's log lines appear under the same source no matter
        /// which class called it.
        /// </summary>
        protected static readonly ILogWrapper m_Log = LogWrapperManager.GetLogWrapper(MethodBase.GetCurrentMethod().DeclaringType, null);

        /// <summary>
        /// Parser cache for ParseMessages, keyed by the upper-cased message type prefix. A key can
        /// map to null when no matching type was found, and that null tells later calls to skip the
        /// type without scanning the assembly again. It is concurrent because the class is static
        /// and may be used from several threads at once.
        /// </summary>
        static readonly ConcurrentDictionary<string, IInterfaceMessage> m_InterfaceMessages = new ConcurrentDictionary<string, IInterfaceMessage>();

        /// <summary>
        /// Matches case-insensitively against the enum member names, either as given or with
        /// underscores removed. For example, "order_item" becomes "ORDER_ITEM", which would match a
        /// member named OrderItem through the underscore-free form. The first match is returned,
        /// and an unknown name throws. A null tableName throws at ToUpper.
        /// </summary>
        public static CachedTableEnum MapTableNameToCachedTable(string tableName)
        {
            tableName = tableName.ToUpper();

            var tables = Enum.GetValues(typeof(CachedTableEnum)).Cast<CachedTableEnum>()
                .Where(table => table.ToString().ToUpper().Equals(tableName) || table.ToString().ToUpper().Equals(tableName.Replace("_", string.Empty)));
            // The loop runs at most once; it only takes the first match that Where yields lazily.
            foreach (var table in tables)
            {
                return table;
            }

            throw new Exception(string.Format("Table name {0} is not a CachedTable", tableName));
        }

        /// <summary>
        /// With no state, or a state whose RefTimeZone is unset, this returns the server's local
        /// time. Otherwise it converts the current UTC time into the state's zone, so the result
        /// follows that zone's offset and daylight rules rather than the server's.
        /// </summary>
        public static DateTime GetStateCurrentDateTime(State state)
        {
            if (state == null) return DateTime.Now;
            else if (!state.RefTimeZone.HasValue) return DateTime.Now;
            else return TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, state.TimeZone.TimeZoneInfo);
        }

        /// <summary>
        /// No conversion happens here: the method returns sourceTime when it has a value and
        /// defaultTime otherwise, so both null gives null.
        /// </summary>
        public static DateTime? GetDateTimeByTimeZone(DateTime? sourceTime, DateTime? defaultTime = null)
        {
            return sourceTime ?? defaultTime;
        }

        /// <summary>
        /// Same as GetDateTimeByTimeZone: it returns sourceTime if set, else defaultTime, with no
        /// UTC conversion.
        /// </summary>
        public static DateTime? GetUniversalDateTime(DateTime? sourceTime, DateTime? defaultTime = null)
        {
            return sourceTime ?? defaultTime;
        }

        /// <summary>
        /// The DBPrepare overloads turn a null into DBNull.Value, so a parameter is sent as SQL
        /// NULL instead of being left unset. A real value is boxed as-is.
        /// </summary>
        public static object DBPrepare(int? value)
        {
            return value == null ? DBNull.Value : (object)value.Value;
        }

        public static object DBPrepare(long? value)
        {
            return value == null ? DBNull.Value : (object)value.Value;
        }

        public static object DBPrepare(double? value)
        {
            return value == null ? DBNull.Value : (object)value.Value;
        }

        public static object DBPrepare(DateTime? value)
        {
            return value == null ? DBNull.Value : (object)value.Value;
        }

        /// <summary>
        /// Unlike the numeric overloads, an empty string is also stored as DBNull, so a column can
        /// never receive an empty string through this method.
        /// </summary>
        public static object DBPrepare(string value)
        {
            return !string.IsNullOrEmpty(value) ? (object)value : DBNull.Value;
        }

        /// <summary>
        /// Null or empty text becomes DBNull. Otherwise the text is converted to DateTime, int or
        /// double with Convert, which uses the current culture, so "1,5" and "1.5" parse
        /// differently depending on the server's locale. Any other target type returns the original
        /// string, and unparseable text throws FormatException.
        /// </summary>
        public static object DBPrepare(string value, Type convertTo)
        {
            if (string.IsNullOrEmpty(value)) return DBNull.Value;
            else if (convertTo == typeof(DateTime)) return Convert.ToDateTime(value);
            else if (convertTo == typeof(int)) return Convert.ToInt32(value);
            else if (convertTo == typeof(double)) return Convert.ToDouble(value);
            else return value;
        }

        /// <summary>
        /// The non-nullable readers turn a null or DBNull output parameter into zero (or an empty
        /// string). Callers therefore can't tell a NULL result from a real zero; the GetN variants
        /// keep that difference by returning null.
        /// </summary>
        public static long GetInt64(IDbDataParameter parameter)
        {
            object value = parameter.Value;
            return (value == null || value == System.DBNull.Value) ? 0 : Convert.ToInt64(value);
        }

        public static long? GetNInt64(IDbDataParameter parameter)
        {
            object value = parameter.Value;
            return (value != null && value != System.DBNull.Value) ? (long?)Convert.ToInt64(value) : null;
        }

        public static decimal GetDecimal(IDbDataParameter parameter)
        {
            object value = parameter.Value;
            return (value == null || value == System.DBNull.Value) ? decimal.Zero : Convert.ToDecimal(value);
        }

        public static decimal? GetNDecimal(IDbDataParameter parameter)
        {
            object value = parameter.Value;
            return (value != null && value != System.DBNull.Value) ? (decimal?)Convert.ToDecimal(value) : null;
        }

        public static double GetDouble(IDbDataParameter parameter)
        {
            object value = parameter.Value;
            return (value == null || value == System.DBNull.Value) ? 0 : Convert.ToDouble(value);
        }

        public static double? GetNDouble(IDbDataParameter parameter)
        {
            object value = parameter.Value;
            return (value != null && value != System.DBNull.Value) ? (double?)Convert.ToDouble(value) : null;
        }

        public static DateTime? GetNDateTime(IDbDataParameter parameter)
        {
            object value = parameter.Value;
            return (value != null && value != System.DBNull.Value) ? (DateTime?)Convert.ToDateTime(value) : null;
        }

        public static string GetString(IDbDataParameter parameter)
        {
            object value = parameter.Value;
            return (value == null || value == System.DBNull.Value) ? string.Empty : Convert.ToString(value);
        }

        /// <summary>
        /// True only when the value is present and converts to the integer 1. Null, DBNull, 0 and 2
        /// all give false, and a value Convert.ToInt32 can't handle throws.
        /// </summary>
        public static bool GetBoolean(IDbDataParameter parameter)
        {
            object value = parameter.Value;
            return (value != null && value != System.DBNull.Value) && (Convert.ToInt32(value) == 1);
        }

        /// <summary>
        /// Get value of a Clob ORACLE Parameter
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static string GetClobValue(IDbDataParameter parameter)
        {
            object val = parameter.Value;
            string retVal;

            if (val != null && val != System.DBNull.Value)
            {
                // A provider-specific CLOB object isn't a string, so its text is read through
                // reflection from a public property named Value. If the object has no such
                // property, GetProperty returns null and the call throws NullReferenceException.
                retVal = (val as string) ?? (string)val.GetType().GetProperty("Value").GetValue(val, null);
            }
            else retVal = string.Empty;

            return retVal;
        }

        /// <summary>
        /// Despite its name this returns int?, giving null for null or DBNull in the same way as
        /// the other GetN readers.
        /// </summary>
        public static int? GetInt32(IDbDataParameter parameter)
        {
            object value = parameter.Value;
            return (value != null && value != System.DBNull.Value) ? (int?)Convert.ToInt32(value) : null;
        }


        #region MESSAGES

        /// <summary>
        /// Each entry in the "##"-separated input must look like TYPE|rest. TYPE picks a parser
        /// type implementing IInterfaceMessage whose class name matches case-insensitively, and the
        /// whole entry, prefix included, goes to that parser. For example, "abc|1##xyz|2" yields
        /// two entries, "abc|1" parsed by a type named ABC (in any case) and "xyz|2" by XYZ. Bad
        /// entries are logged and skipped, so the result holds only the entries that parsed to a
        /// non-null message, in input order.
        /// </summary>
        public static List<TdMessage> ParseMessages(string messages)
        {
            List<TdMessage> returnList = new List<TdMessage>();
            if (string.IsNullOrWhiteSpace(messages)) return returnList;

            var msgs = messages.Split(new string[] { "##" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var msg in msgs)
            {
                try
                {
                    if (string.IsNullOrWhiteSpace(msg)) continue;

                    int specialCharPos = msg.IndexOf('|');
                    // A '|' at position 0 (empty type) or no '|' at all (-1) both make the entry
                    // invalid.
                    if (specialCharPos < 1)
                    {
                        m_Log.Error(string.Format("Invalid message: {0}. Ignore.", msg));
                        continue;
                    }

                    var msgType = msg.Substring(0, specialCharPos).ToUpper();
                    if (msgType.Length <= 0)
                    {
                        m_Log.Error(string.Format("Invalid message: {0}. Ignore.", msg));
                        continue;
                    }

                    IInterfaceMessage msgInterface;
                    // On a cache miss the assembly that declares IInterfaceMessage is scanned.
                    // Parser types living in other assemblies are never found.
                    if (!m_InterfaceMessages.TryGetValue(msgType, out msgInterface))
                    {
                        Type interfaceMessage = typeof(IInterfaceMessage);
                        // GetInterface looks the interface up by its simple name, and the equality
                        // check then confirms it is the same Type object. The first class whose
                        // upper-cased name equals the prefix wins.
                        foreach (var type in interfaceMessage.Assembly.GetTypes().ToList())
                            if (type.GetInterface(interfaceMessage.Name) == interfaceMessage && type.Name.ToUpper() == msgType)
                            {
                                try
                                {
                                    // The parser type needs a public parameterless constructor. If
                                    // construction fails, the type is cached as null below, and
                                    // entries of that type are skipped until the process restarts.
                                    msgInterface = Activator.CreateInstance(type) as IInterfaceMessage;
                                }
                                catch (Exception ex)
                                {
                                    m_Log.Error(string.Format("Activator.CreateInstance({0})", type.Name), ex);
                                    msgInterface = null;
                                }
                                break;
                            }

                        if (msgInterface == null) m_Log.Error(string.Format("Could not find declaration of type: {0}. Ignore messages of the type.", msg.Substring(0, specialCharPos)));

                        //dù null cũng add vào để quá trình tiếp theo không cần kiểm tra lại
                        m_InterfaceMessages.TryAdd(msgType, msgInterface);
                    }

                    // Reached both on a cache hit holding null and after a failed lookup.
                    if (msgInterface == null) continue;


                    // This inner try keeps a single parser failure from ending the loop, so the
                    // remaining entries are still parsed.
                    try
                    {
                        var message = msgInterface.ParseMessage(msg);
                        if (message != null) returnList.Add(message);
                    }
                    catch (Exception ex)
                    {
                        m_Log.Error(string.Format("Could not Parse Message: {0}", msg), ex);
                    }
                }
                catch (Exception ex)
                {
                    m_Log.Error(string.Format("Unexpected error in ParseMessages"), ex);
                }
            }

            return returnList;
        }

        #endregion

        #region LOGS

        /// <summary>
        /// Returns true when the directory already exists or was just created (CreateDirectory also
        /// creates missing parent folders). Any failure, such as an invalid path or denied access,
        /// is logged and gives false instead of throwing.
        /// </summary>
        public static bool CheckFolder(string path)
        {
            if (Directory.Exists(path))
                return true;
            else
            {
                try
                {
                    Directory.CreateDirectory(path);
                    return true;
                }
                catch (Exception ex)
                {
                    m_Log.Error(string.Format("CheckFolder: {0}", path), ex);
                    return false;
                }
            }
        }

        public static void LogException(Exception exception, string description = "")
        {
            // Null-reference, output-data and database exceptions (including any subclass, since
            // 'is' is used) are logged at Fatal level. Everything else is logged as Error with the
            // same description.
            if (exception is NullReferenceException || exception is OutputDataException || exception is System.Data.Common.DbException)
                m_Log.Fatal(description, exception);
            else
                m_Log.Error(description, exception);
        }

        /// <summary>
        /// Logs either a start line (no endTime) or a finish line with the elapsed seconds. For
        /// example, an end time 5.5 seconds after startTime logs "Duration(seconds) = 5.5".
        /// </summary>
        public static void LogExecutionDuration(DateTime startTime, DateTime? endTime = null)
        {
            //Lấy thông tin function mà nó được truyền vào
            MethodBase method = new System.Diagnostics.StackFrame(1).GetMethod();
            // StackFrame(1) is the method that called LogExecutionDuration, so the log names the
            // caller without it passing its own name. If the caller is inlined by the JIT, a
            // different frame may be reported.
            m_Log.Info(string.Format("{0}.{1}: {2} ", method.DeclaringType, method.Name,
                endTime == null ? string.Format("Start Execution at {0}.", startTime.ToString("dd.MM.yyyy HH:mm:ss")) :
                string.Format("Finish Execution at {0}. Duration(seconds) = {1}", endTime.Value.ToString("dd.MM.yyyy HH:mm:ss"), endTime.Value.Subtract(startTime).TotalSeconds)));
        }

        /// <summary>
        /// The caller passes its own name here instead of having it read from the stack.
        /// </summary>
        public static void LogExecutionStartTime(string callingMethod, DateTime startTime)
        {
            m_Log.Info(string.Format("{0}: Start Execution at {1:dd.MM.yyyy HH:mm:ss.fffffff)}.", callingMethod, startTime));
        }
        /// <summary>
        /// endTime is nullable. When it is null the null-conditional makes the duration null, and
        /// string.Format writes nothing for it rather than throwing.
        /// </summary>
        public static void LogExecutionFinishTime(string callingMethod, DateTime startTime, DateTime? endTime)
        {
            m_Log.Info(string.Format("{0}: Start Execution at {1:dd.MM.yyyy HH:mm:ss.fffffff)}. Finished Execution at {2: dd.MM.yyyy HH:mm:ss.fffffff"
                                        + "}. Duration (in milliseconds) = {3}", callingMethod, startTime, endTime, endTime?.Subtract(startTime).TotalMilliseconds));
        }

        #endregion

        #region CALCULATION

        /// <summary>
        /// Single letters where they are unambiguous. Thursday and the weekend days get two letters
        /// so that TH differs from T (Tuesday) and SU differs from SA. An out-of-range value cast
        /// to DayOfWeek gives an empty string.
        /// </summary>
        public static string GetDayOfWeekCode(DayOfWeek day)
        {
            switch (day)
            {
                case DayOfWeek.Sunday:
                    return "SU";
                case DayOfWeek.Monday:
                    return "M";
                case DayOfWeek.Tuesday:
                    return "T";
                case DayOfWeek.Wednesday:
                    return "W";
                case DayOfWeek.Thursday:
                    return "TH";
                case DayOfWeek.Friday:
                    return "F";
                case DayOfWeek.Saturday:
                    return "SA";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Always rounds toward positive infinity: 2.1 gives 3, 2.0 stays 2, and -2.1 gives -2. A
        /// value outside the int range makes the cast overflow silently in an unchecked context.
        /// </summary>
        public static int RoundPlus(double value)
        {
            return (int)Math.Ceiling(value);
        }

        /// <summary>
        /// APIUrl must hold {0} for the origin and {1} for the destination. The reply is XML whose
        /// first status element must read OK. The distance's second child text, such as "12.3 km",
        /// is stripped of " km", parsed, and rounded up (12.3 becomes 13). A non-OK status, a
        /// missing node or any request error returns 0.
        /// </summary>
        public static double GetTravelDistanceInKM(HttpClient httpClient, string APIUrl, string origin, string destination)
        {
            //These characters can break the Google API and returns no result -> Need to replace them manually
            origin = origin.Replace("&", " And ");
            destination = destination.Replace("&", " And ");
            string apiUrlWithData = string.Format(APIUrl, origin, destination);
            try
            {
                // .Result blocks the calling thread until the async request and read complete,
                // which keeps this method synchronous for its callers.
                using (HttpResponseMessage response = httpClient.GetAsync(apiUrlWithData).Result)
                using (HttpContent content = response.Content)
                {
                    //parsing the response string resultXml
                    string resultXml = content.ReadAsStringAsync().Result;
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.LoadXml(resultXml);
                    if (xmlDocument.GetElementsByTagName("status")[0].ChildNodes[0].InnerText == "OK")
                    {
                        try
                        {
                            XmlNodeList lstDistance = xmlDocument.GetElementsByTagName("distance");
                            // The distance text is parsed with the current culture, so a decimal
                            // separator that doesn't match the server locale changes the value or
                            // throws, and the inner catch then falls through to return 0.
                            var travelDistance = Convert.ToDouble(lstDistance[0].ChildNodes[1].InnerText.Replace(" km", ""));
                            return Math.Ceiling(travelDistance);
                        }
                        catch (Exception ex)
                        {
                            m_Log.Error(@"Travel distance Error: " + apiUrlWithData, ex);
                        }
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                m_Log.Error(@"Toll calculation Error: " + apiUrlWithData, ex);
                return 0;
            }
        }

        /// <summary>
        /// Posts the token as the raw request body with a JSON content type and returns the
        /// response body unchanged. Both timeouts are 600000 ms, which is ten minutes. Network or
        /// HTTP errors from GetResponse are not caught here and reach the caller.
        /// </summary>
        public static string GetCreditCard(string url, string token)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url ?? "");
            request.Timeout = 600000;// milliseconds unit
            request.ReadWriteTimeout = 600000;
            request.ContentType = "application/json";
            request.Method = "POST";

            request.Headers.Add("ApiKey:YOUR_API_KEY");

            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                streamWriter.Write(token);
            }

            var httpResponse = (HttpWebResponse)request.GetResponse();
            using (var streamReader = new StreamReader(httpResponse.GetResponseStream(), Encoding.UTF8))
            {
                return streamReader.ReadToEnd();
            }
        }

        /// <summary>
        /// APIUrl must hold {0} for the search text and {1} for the country code, which defaults to
        /// AU. Each prediction element becomes one DictionaryData, with Text taken from its
        /// description child and Id from its place_id child. A non-OK status gives an empty list,
        /// and request failures throw to the caller.
        /// </summary>
        public static List<DictionaryData> GetAddressPrediction(string APIUrl, string AddressText, string countryCode = "AU")
        {
            //These characters can break the Google API and returns no result -> Need to replace them manually
            AddressText = AddressText.Replace("&", " And ");
            // Create the web request  
            string apiUrlWithData = string.Format(APIUrl, AddressText, countryCode);
            var returnList = new List<DictionaryData>();
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(apiUrlWithData);
            // Get response  
            WebResponse response = request.GetResponse();
            using (Stream dataStream = response.GetResponseStream())
            using (StreamReader reader = new StreamReader(dataStream))
            {
                //parsing the response string resultXml
                string resultXml = reader.ReadToEnd();
                // The body is already fully read into resultXml, so closing the response here is
                // safe before the XML is parsed.
                response.Close();
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(resultXml);
                if (xmlDocument.GetElementsByTagName("status")[0].ChildNodes[0].InnerText == "OK")
                {
                    try
                    {
                        XmlNodeList lstDistance = xmlDocument.GetElementsByTagName("prediction");

                        // Loop through Districts and print  
                        foreach (XmlNode node in lstDistance)
                        {
                            var dicData = new DictionaryData();
                            foreach (XmlNode childNode in node.ChildNodes)
                            {
                                // Child names are compared in lower case, and a prediction that
                                // lacks either child keeps that field at its default.
                                if (childNode.Name.ToLower() == "description")
                                {
                                    dicData.Text = childNode.InnerText;
                                }

                                if (childNode.Name.ToLower() == "place_id")
                                {
                                    dicData.Id = childNode.InnerText;
                                }
                            }
                            returnList.Add(dicData);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Parsing errors are dropped here, so the list returned holds whatever
                        // predictions were added before the failure.
                        ex.ToString();
                    }
                }
                return returnList;
            }
        }

        /// <summary>
        /// APIUrl takes the place id as {0}. If the status is not OK, a blank AddressData is
        /// returned. Otherwise each field comes from the first address_component whose type list
        /// contains the wanted type, and latitude and longitude come from geometry/location.
        /// </summary>
        public static AddressData GetAddressComponent(string APIUrl, string PlaceId)
        {
            string apiUrlWithData = string.Format(APIUrl, PlaceId);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(apiUrlWithData);

            // Get response  
            WebResponse response = request.GetResponse();
            using (Stream dataStream = response.GetResponseStream())
            using (StreamReader reader = new StreamReader(dataStream))
            {
                //parsing the response string resultXml
                string resultXml = reader.ReadToEnd();
                response.Close();

                XDocument resultDoc = XDocument.Parse(resultXml);
                var ret = new AddressData();
                if (resultDoc.Descendants("status").FirstOrDefault()?.Value?.ToUpper() == "OK")
                {
                    string latitude = resultDoc
                        .Descendants("geometry")?.Elements("location")?.Elements("lat")?.FirstOrDefault()?.Value;
                    string longitude = resultDoc
                        .Descendants("geometry")?.Elements("location")?.Elements("lng")?.FirstOrDefault()?.Value;

                    // For Suburb, the first component in document order that has any of the four
                    // types is used. The order of the types in the lambda is not a priority, so a
                    // neighborhood listed before the locality wins.
                    ret = new AddressData()
                    {
                        Country = resultDoc.Descendants("address_component")
                            .FirstOrDefault(ac => ac.Elements("type").Any(t => t.Value == "country"))
                            ?.Element("long_name")?.Value,
                        StreetNumber = resultDoc.Descendants("address_component")
                                .FirstOrDefault(ac => ac.Elements("type").Any(t => t.Value == "street_number"))
                                ?.Element("long_name")?.Value,
                        StreetName = resultDoc.Descendants("address_component")
                                .FirstOrDefault(ac => ac.Elements("type").Any(t => t.Value == "route"))
                                ?.Element("long_name")?.Value,
                        AddressLine = resultDoc.Descendants("address_component")
                                .FirstOrDefault(ac => ac.Elements("type").Any(t => t.Value == "administrative_area_level_2"))
                                ?.Element("long_name")?.Value,
                        Suburb = resultDoc.Descendants("address_component")
                                .FirstOrDefault(ac => ac.Elements("type").Any(t => t.Value == "locality" || t.Value == "neighborhood" || t.Value == "colloquial_area" || t.Value == "sublocality_level_1"))
                                ?.Element("long_name")?.Value,
                        PostCode = resultDoc.Descendants("address_component")
                                .FirstOrDefault(ac => ac.Elements("type").Any(t => t.Value == "postal_code"))
                                ?.Element("long_name")?.Value,
                        Latitude = !string.IsNullOrEmpty(latitude) ? SLib.GlobalTools.GetDoubleN(latitude) : null,
                        Longitude = !string.IsNullOrEmpty(longitude) ? SLib.GlobalTools.GetDoubleN(longitude) : null
                    };

                    // For Singapore the locality is stored as the state, because the city-state
                    // has no first-level area in the sense used elsewhere. All other countries use
                    // administrative_area_level_1.
                    if (ret.Country?.ToUpper() == "SINGAPORE")
                        ret.State = resultDoc.Descendants("address_component").FirstOrDefault(ac =>
                                ac.Elements("type").Any(t => t.Value == "locality"))
                            ?.Element("long_name")?.Value;
                    else
                        ret.State = resultDoc.Descendants("address_component").FirstOrDefault(ac =>
                                ac.Elements("type").Any(t => t.Value == "administrative_area_level_1"))
                            ?.Element("long_name")?.Value;
                }
                return ret;
            }
        }

        /// <summary>
        /// Unlike GetTravelDistanceInKM, the URL uses named placeholders: {{origins}},
        /// {{destinations}} and {{departure_time}}. The departure time is formatted with no
        /// decimals, so 123.6 becomes "124". The result pairs the distance rounded up in km with
        /// the first duration child parsed as a number. A non-OK status gives (0, 0), and failures
        /// inside the parse are rethrown.
        /// </summary>
        public static Tuple<double, double> GetTravelDistanceAndTimeInKM(string APIUrl, string origin, string destination, double departureTimeInSeconds)
        {
            //These characters can break the Google API and returns no result -> Need to replace them manually
            origin = origin.Replace("&", " And ");
            destination = destination.Replace("&", " And ");
            string apiUrlWithData = APIUrl.Replace("{{origins}}", origin).Replace("{{destinations}}", destination).Replace("{{departure_time}}", $"{departureTimeInSeconds:0}");
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(apiUrlWithData);
            // Setting Proxy to null sends the request directly and skips the system proxy lookup.
            request.Proxy = null;

            // Get response  
            WebResponse response = request.GetResponse();
            using (Stream dataStream = response.GetResponseStream())
            using (StreamReader reader = new StreamReader(dataStream))
            {
                //parsing the response string resultXml
                string resultXml = reader.ReadToEnd();
                response.Close();
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(resultXml);
                if (xmlDocument.GetElementsByTagName("status")[0].ChildNodes[0].InnerText == "OK")
                {
                    try
                    {
                        double travelDistance = 0;
                        double travelTime = 0;

                        // The indexer returns null when there is no element, so a reply without a
                        // distance or duration element leaves that value at 0 instead of throwing.
                        if (xmlDocument.GetElementsByTagName("distance")[0] != null)
                            travelDistance = Convert.ToDouble(xmlDocument.GetElementsByTagName("distance")[0].ChildNodes[1].InnerText.Replace(" km", ""));

                        if (xmlDocument.GetElementsByTagName("duration")[0] != null)
                            travelTime = Convert.ToDouble(xmlDocument.GetElementsByTagName("duration")[0].ChildNodes[0].InnerText);

                        return new Tuple<double, double>(Math.Ceiling(travelDistance), travelTime);
                    }
                    catch (Exception ex)
                    {
                        // Only the message is kept. The new exception loses the original type and
                        // stack trace.
                        throw new Exception(ex.Message);
                    }
                }
                else
                {
                    return new Tuple<double, double>(0, 0);
                }
            }
        }

        /// <summary>
        /// Builds a routing request from the pickup, drop and leg points and returns the highest
        /// toll across the returned routes. Legs are sent as via points ordered by LegNo. For
        /// example, a pickup, two legs and a drop give
        /// "?origin=a,b&amp;destination=c,d&amp;via=e,f&amp;via=g,h" followed by the fixed options.
        /// Any missing input, a leg without coordinates or any error gives 0.
        /// </summary>
        public static decimal GetTollChargeByBookingPointsV8(List<BookingPoint> bookingPointList, string tollVehicleType, string apiUrl, string apiKey)
        {
            bool hasNullLatLong = false;

            decimal defaultToll = 0.0m;

            // Must has pickup and drop list to send to Toll Api
            if (string.IsNullOrEmpty(apiUrl) || string.IsNullOrEmpty(apiKey) || bookingPointList.Count < 2)
                return defaultToll;

            try
            {
                // Find returns the first point of the type. If there is no pickup or no drop, the
                // null reaches the string interpolation below, the resulting
                // NullReferenceException is caught, and the method returns 0.
                var pickup = bookingPointList.Find(bp => bp.RefBookingPointType == SLib.GlobalTools.GetInt64(BookingPointTypeEnum.Pickup, 0));
                var drop = bookingPointList.Find(bp => bp.RefBookingPointType == SLib.GlobalTools.GetInt64(BookingPointTypeEnum.Drop, 0));

                // Sort leg point by LegNo
                var legList = bookingPointList.Where(bp => bp.RefBookingPointType == SLib.GlobalTools.GetInt64(BookingPointTypeEnum.Leg, 0)).OrderBy(bp => bp.LegNo);

                var bpFrom = $"{pickup.Latitude},{pickup.Longitude}";
                var bpTo = $"{drop.Latitude},{drop.Longitude}";
                StringBuilder sbVia = new StringBuilder();
                // Generate via parameter from stop location
                foreach (var legPoint in legList)
                {
                    // One leg without coordinates stops the whole calculation instead of skipping
                    // only that stop, because a route with a missing via point would not match the
                    // trip.
                    if (legPoint.Latitude == null || legPoint.Longitude == null)
                    {
                        hasNullLatLong = true;
                        break;
                    }

                    // The first via gets no leading '&', because the whole block is joined to the
                    // URL with one '&' below.
                    if (sbVia.Length > 0)
                        sbVia.Append("&via=");
                    else
                        sbVia.Append("via=");
                    sbVia.Append($"{legPoint.Latitude},{legPoint.Longitude}");
                }

                if (hasNullLatLong)
                    return defaultToll;

                StringBuilder sbUrl = new StringBuilder(apiUrl);
                sbUrl.Append($"?origin={bpFrom}&destination={bpTo}");

                if (sbVia.Length > 0)
                    sbUrl.Append($"&{sbVia.ToString()}");

                // The departure time is sent as the pickup's ETA in local form with no zone
                // offset. When there is no ETA, the parameter is left out.
                if (pickup.ETA != null)
                    sbUrl.Append($"&departureTime={pickup.ETA.Value.ToString("yyyy-MM-dd'T'HH:mm:ss")}");

                sbUrl.Append("&return=tolls");
                sbUrl.Append($"&apiKey={apiKey}");
                sbUrl.Append($"&alternatives={5}");
                // A null vehicle type falls back to "taxi".
                sbUrl.Append($"&transportMode={tollVehicleType ?? "taxi"}");

                // Converting the double to decimal can throw OverflowException for values beyond
                // decimal's range, and that is caught below as well.
                return (decimal)GetTollChargeV8(sbUrl.ToString());
            }
            catch (Exception ex)
            {
                m_Log.Error("error in GetTollChargeByBookingPointsV8", ex);

                return defaultToll;
            }
        }

        /// <summary>
        /// This method is deprecated, please use GetTollChargeByBookingPointsV8 to get toll from bookingpoints
        /// </summary>
        /// <param name="APIUrl"></param>
        /// <param name="apiKey"></param>
        /// <param name="wayPoints"></param>
        /// <param name="vehicleType"></param>
        /// <returns></returns>
        [Obsolete("This method is deprecated, please use GetTollChargeByBookingPointsV8 to get toll from bookingpoints", false)]
        public static double GetTollCharge(string APIUrl, string apiKey, string wayPoints, string vehicleType)
        {
            // {0} is the key, {1} the waypoints, and the vehicle type fills both {2} and {3}. The
            // result is the largest value among the fourth children of the Details elements, or 0
            // when there are none or anything fails.
            string apiUrlWithData = string.Format(APIUrl, apiKey, wayPoints, vehicleType, vehicleType);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(apiUrlWithData);
            // Turning off 100-continue and Nagle removes the extra round trip and the send delay
            // on this connection point. Both settings apply to every request that shares the same
            // ServicePoint.
            request.ServicePoint.Expect100Continue = false;
            request.ServicePoint.UseNagleAlgorithm = false;
            request.Proxy = null;
            try
            {
                // Get response  
                using (WebResponse response = request.GetResponse())
                using (Stream dataStream = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(dataStream))
                {
                    //parsing the response string resultXml
                    string resultXml = reader.ReadToEnd();
                    response.Close();
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.LoadXml(resultXml);
                    XmlNodeList lstDetails = xmlDocument.GetElementsByTagName("Details");
                    double maxTollPrice = 0;
                    double currentTollPrice = 0;
                    foreach (XmlNode node in lstDetails)
                    {
                        // ChildNodes[3] depends on the reply's element order. A Details node with
                        // fewer children, or text GetDoubleN can't read, throws and makes the
                        // whole call return 0.
                        currentTollPrice = GlobalTools.GetDoubleN(node.ChildNodes[3].InnerText).Value;
                        if (currentTollPrice > maxTollPrice)
                            maxTollPrice = currentTollPrice;
                    }
                    return maxTollPrice;
                }
            }
            catch (Exception ex)
            {
                m_Log.Error(@"Toll calculation Error: " + HideApiKey(apiUrlWithData, apiKey), ex);
                return 0;
            }
        }

        /// <summary>
        /// Fetches the routes JSON and, for each route, adds up every fare price value in every
        /// toll of every section. It then returns the largest route total. For example, route
        /// totals of 5.5 (3.5 + 2) and 4 give 5.5. Missing arrays are skipped. If an error happens
        /// part-way through, the maximum of the routes finished so far is returned.
        /// </summary>
        public static double GetTollChargeV8(string url)
        {
            double retPrice = 0;
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    // Download the JSON response
                    string json = webClient.DownloadString(url);

                    // Parse the JSON response
                    JObject jsonResponse = JObject.Parse(json);

                    // Iterate through each route
                    if (jsonResponse["routes"] != null && jsonResponse["routes"].HasValues)
                    {
                        foreach (var route in jsonResponse["routes"])
                        {
                            double totalPriceValue = 0;
                            // Iterate through each section of the route
                            if (route["sections"] != null)
                            {
                                foreach (var section in route["sections"])
                                {
                                    // Iterate through each toll in the section
                                    if (section["tolls"] != null)
                                    {
                                        foreach (var toll in section["tolls"])
                                        {
                                            if (toll["fares"] != null && toll["fares"].HasValues)
                                            {
                                                // Iterate through each fare of the toll
                                                foreach (var fare in toll["fares"])
                                                {
                                                    if (fare["price"] != null)
                                                    {
                                                        // Get the price value and sum it
                                                        totalPriceValue += (double)fare["price"]["value"];
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            if (totalPriceValue > retPrice)
                            {
                                retPrice = totalPriceValue;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_Log.Error($"Error in Utils::GetTollChargeV8", ex);
            }

            return retPrice;
        }

        /// <summary>
        /// This method is deprecated, please use GetTollChargeByBookingPointsV8 to get toll from bookingpoints
        /// </summary>
        /// <param name="httpClient"></param>
        /// <param name="APIUrl"></param>
        /// <param name="apiKey"></param>
        /// <param name="wayPoints"></param>
        /// <param name="vehicleType"></param>
        /// <returns></returns>
        [Obsolete("This method is deprecated, please use GetTollChargeByBookingPointsV8 to get toll from bookingpoints", false)]
        public static double GetTollCharge(HttpClient httpClient, string APIUrl, string apiKey, string wayPoints, string vehicleType)
        {
            // Same template and largest-Details logic as the other overload, but through the
            // caller's HttpClient, blocking on .Result.
            string apiUrlWithData = string.Format(APIUrl, apiKey, wayPoints, vehicleType, vehicleType);
            try
            {
                using (HttpResponseMessage response = httpClient.GetAsync(apiUrlWithData).Result)
                using (HttpContent content = response.Content)
                {
                    //parsing the response string resultXml
                    string resultXml = content.ReadAsStringAsync().Result;
                    XmlDocument xmlDocument = new XmlDocument();
                    xmlDocument.LoadXml(resultXml);
                    XmlNodeList lstDetails = xmlDocument.GetElementsByTagName("Details");
                    double maxTollPrice = 0;
                    double currentTollPrice = 0;
                    foreach (XmlNode node in lstDetails)
                    {
                        currentTollPrice = GlobalTools.GetDoubleN(node.ChildNodes[3].InnerText).Value;
                        if (currentTollPrice > maxTollPrice)
                            maxTollPrice = currentTollPrice;
                    }
                    return maxTollPrice;
                }
            }
            catch (Exception ex)
            {
                m_Log.Error(@"Toll calculation Error: " + HideApiKey(apiUrlWithData, apiKey), ex);
                return 0;
            }
        }

        /// <summary>
        /// Reverse-geocodes a point by searching a circle of the given radius, with at most
        /// maxResults items. Street number holds the address label and country the country code.
        /// Probability is the query score times 100, rounded by Convert.ToInt32 (0.87 gives 87, and
        /// halves round to even). Errors are logged with the key masked and give null, not an empty
        /// list.
        /// </summary>
        public static List<Address> GetAddressFromGPS(string APIUrl, string apiKey, double latitude, double longitude, int radius, int maxResults)
        {
            // The doubles are formatted with the current culture, so on a locale that writes
            // commas as decimal separators the coordinates would be written as "1,5" instead of
            // "1.5".
            string apiUrlWithData = string.Format("{0}?apikey={1}&in=circle:{2},{3};r={4}&limit={5}", APIUrl, apiKey, latitude, longitude, radius, maxResults);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(apiUrlWithData);
            request.ServicePoint.Expect100Continue = false;
            request.ServicePoint.UseNagleAlgorithm = false;
            request.Proxy = null;
            try
            {
                // Get response  
                WebResponse response = request.GetResponse();
                using (Stream dataStream = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(dataStream))
                {
                    //parsing the response string
                    string resultJson = reader.ReadToEnd();
                    response.Close();
                    dynamic result = JsonConvert.DeserializeObject(resultJson);
                    List<Address> listAddress = new List<Address>();

                    // With dynamic JSON, a missing items or position member throws at run time and
                    // ends in the null result, while the null-conditional address fields just stay
                    // null.
                    foreach (var data in result.items)
                    {
                        Address address = new Address
                        {
                            StreetNumber = data.address?.label,
                            StreetName = data.address?.street,
                            Suburb = data.address?.district,
                            State = data.address?.state,
                            PostCode = data.address?.postalCode,
                            Country = data.address?.countryCode,
                            Latitude = (double)data.position.lat,
                            Longitude = (double)data.position.lng,
                            Probability = Convert.ToInt32(data.scoring?.queryScore * 100.0)

                        };
                        listAddress.Add(address);
                    }
                    return listAddress;
                }
            }
            catch (Exception ex)
            {
                m_Log.Error(@"GetAddressFromGPS Error: " + HideApiKey(apiUrlWithData, apiKey), ex);
                return null;
            }
        }

        /// <summary>
        /// HttpClient variant of the same search. It maps the house number and the country name
        /// instead of the label and code, and always sets Probability to 100. Address fields are
        /// read without null checks, so an item lacking address throws and the method returns null.
        /// </summary>
        public static List<Address> GetAddressFromGPS(HttpClient httpClient, string APIUrl, string apiKey
            , double latitude, double longitude, int radius, int maxResults)
        {
            string apiUrlWithData = string.Format("{0}?apikey={1}&in=circle:{2},{3};r={4}&limit={5}", APIUrl, apiKey, latitude, longitude, radius, maxResults);
            try
            {
                using (HttpResponseMessage response = httpClient.GetAsync(apiUrlWithData).Result)
                using (HttpContent content = response.Content)
                {
                    //parsing the response string result
                    string resultJson = content.ReadAsStringAsync().Result;
                    dynamic result = JsonConvert.DeserializeObject(resultJson);
                    List<Address> listAddress = new List<Address>();

                    foreach (var data in result.items)
                    {
                        Address address = new Address
                        {
                            StreetNumber = data.address.houseNumber,
                            StreetName = data.address.street,
                            Suburb = data.address.district,
                            State = data.address.state,
                            PostCode = data.address.postalCode,
                            Country = data.address.countryName,
                            Latitude = data.position.lat,
                            Longitude = data.position.lng,
                            Probability = 100
                        };
                        listAddress.Add(address);
                    }
                    return listAddress;
                }
            }
            catch (Exception ex)
            {
                m_Log.Error(@"GetAddressFromGPS Error: " + HideApiKey(apiUrlWithData, apiKey), ex);
                return null;
            }
        }

        /// <summary>
        /// Replaces every occurrence of the key with "***" before a URL is logged. An empty key
        /// leaves the text unchanged, because Replace would throw on an empty search string.
        /// </summary>
        private static string HideApiKey(string text, string apiKey)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(apiKey))
                return text;
            return text.Replace(apiKey, "***");
        }

        /// <summary>
        /// Enctypt a very simple string
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetSimpleEncrypt(string value)
        {
            if (string.IsNullOrEmpty(value))
                return "";

            var encrypt = string.Empty;
            // The string is rebuilt on every append, which is fine for the short digit strings
            // this handles.
            foreach (var c in value)
            {
                switch (c)
                {
                    case '0':
                        encrypt += "L";
                        break;
                    case '1':
                        encrypt += "P";
                        break;
                    case '2':
                        encrypt += "T";
                        break;
                    case '3':
                        encrypt += "9";
                        break;
                    case '4':
                        encrypt += "J";
                        break;
                    case '5':
                        encrypt += "R";
                        break;
                    case '6':
                        encrypt += "Z";
                        break;
                    case '7':
                        encrypt += "K";
                        break;
                    case '8':
                        encrypt += "s";
                        break;
                    case '9':
                        encrypt += "c";
                        break;
                }
            }
            return encrypt;
        }

        /// <summary>
        /// Decrypt a very simple string encrypted
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetSimpleDecrypt(string value)
        {
            var decrypt = string.Empty;
            foreach (var c in value)
            {
                switch (c)
                {
                    case 'L':
                        decrypt += "0";
                        break;
                    case 'P':
                        decrypt += "1";
                        break;
                    case 'T':
                        decrypt += "2";
                        break;
                    case '9':
                        decrypt += "3";
                        break;
                    case 'J':
                        decrypt += "4";
                        break;
                    case 'R':
                        decrypt += "5";
                        break;
                    case 'Z':
                        decrypt += "6";
                        break;
                    case 'K':
                        decrypt += "7";
                        break;
                    case 's':
                        decrypt += "8";
                        break;
                    case 'c':
                        decrypt += "9";
                        break;
                }
            }
            return decrypt;
        }

        /// <summary>
        /// Returns the text of the enum field's [Description] attribute, or the member name when
        /// there is none.
        /// </summary>
        public static string GetEnumDescription(Enum value)
        {
            DescriptionAttribute attribute = value.GetType()
                .GetField(value.ToString())
                .GetCustomAttributes(typeof(DescriptionAttribute), false)
                .SingleOrDefault() as DescriptionAttribute;
            return attribute == null ? value.ToString() : attribute.Description;
        }

        /// <summary>
        /// Reads a colour stored as its Color.Name: empty gives Color.Empty, a hex ARGB name (a
        /// colour without a known name) that colour, and any other text goes through FromName.
        /// </summary>
        internal static System.Drawing.Color GetColorFromName(string name)
        {
            // HexNumber accepts up to eight hex digits with no prefix, so "ff0000ff" becomes
            // 0xFF0000FF and FromArgb reads alpha 255, red 0, green 0, blue 255.
            return string.IsNullOrEmpty(name) ? System.Drawing.Color.Empty : int.TryParse(name, System.Globalization.NumberStyles.HexNumber, null, out int argb) ? System.Drawing.Color.FromArgb(argb) : System.Drawing.Color.FromName(name);
        }

        /// <summary>
        /// Copies every page of each stream in list order into one new document and returns the
        /// saved bytes. Import mode allows pages to be copied out of the source documents. Each
        /// source is disposed at the end of its loop pass, after its pages have been added.
        /// </summary>
        public static byte[] MergePdf(List<Stream> files)
        {
            using (PdfDocument document = new PdfDocument())
            {
                foreach (var file in files)
                {
                    using PdfDocument source = PdfReader.Open(file, PdfDocumentOpenMode.Import);
                    // Pages must be added one at a time from the source's page collection, because
                    // the import copies each page into the target document.
                    for (int pageCount = 0; pageCount < source.PageCount; pageCount++)
                    {
                        document.AddPage(source.Pages[pageCount]);
                    }
                }
                using (MemoryStream ms = new MemoryStream())
                {
                    document.Save(ms, false);

                    return ms.ToArray();
                }
            }
        }

        // Check password strength
        public static string ValidatePassword(string password)
        {
            string errors = string.Empty;
            if (password == null)
            {
                throw new ArgumentNullException();
            }

            bool meetsLengthRequirements = password.Length >= 8 && password.Length <= 13;
            bool hasUpperCaseLetter = false;
            bool hasLowerCaseLetter = false;
            bool hasDecimalDigit = false;
            bool hasSpecialChar = false;

            // When the length is out of range the character scan is skipped, because the result is
            // already a failure.
            if (meetsLengthRequirements)
            {
                foreach (char c in password)
                {
                    // The else-if chain puts each character in one class only. A letter that is
                    // neither upper nor lower case, as in some scripts, counts toward no rule.
                    if (char.IsUpper(c)) hasUpperCaseLetter = true;
                    else if (char.IsLower(c)) hasLowerCaseLetter = true;
                    else if (char.IsDigit(c)) hasDecimalDigit = true;
                    else if (!char.IsLetterOrDigit(c)) hasSpecialChar = true;
                }
            }

            if (!meetsLengthRequirements || !hasUpperCaseLetter || !hasLowerCaseLetter || !hasDecimalDigit || !hasSpecialChar)
                errors = "The password must be between 8 and 13 characters long.\r\nIt must include at least one uppercase letter, one lowercase letter, one number, and one special character.";

            return errors;
        }

        #region CustomerBookingAPI

        /// <summary>
        /// The key string's UTF-8 bytes are used directly as the AES key, so their count must be
        /// 16, 24 or 32, or setting Key throws.
        /// </summary>
        private static readonly string CustomerBookingAPI_key = "REPLACE_16B_KEY_";

        /// <summary>
        /// AES in ECB mode with PKCS7 padding, returned as Base64. ECB uses no IV, so the same
        /// plain text always encrypts to the same output, and CustomerBookingAPI_Decrypt can
        /// reverse it with only the key.
        /// </summary>
        public static string CustomerBookingAPI_Encrypt(string plainText)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes(CustomerBookingAPI_key);
            byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);

            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = keyBytes;
                aesAlg.Mode = CipherMode.ECB;
                aesAlg.Padding = PaddingMode.PKCS7;

                using (ICryptoTransform encryptor = aesAlg.CreateEncryptor())
                {
                    byte[] encryptedBytes = encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);
                    return Convert.ToBase64String(encryptedBytes);
                }
            }
        }

        /// <summary>
        /// Reverses CustomerBookingAPI_Encrypt. Text that isn't valid Base64 throws
        /// FormatException, and data encrypted with a different key or mode fails the padding check
        /// with a CryptographicException.
        /// </summary>
        public static string CustomerBookingAPI_Decrypt(string encryptedText)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes(CustomerBookingAPI_key);
            byte[] encryptedBytes = Convert.FromBase64String(encryptedText);

            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = keyBytes;
                aesAlg.Mode = CipherMode.ECB;
                aesAlg.Padding = PaddingMode.PKCS7;

                using (ICryptoTransform decryptor = aesAlg.CreateDecryptor())
                {
                    byte[] decryptedBytes = decryptor.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);
                    return Encoding.UTF8.GetString(decryptedBytes);
                }
            }
        }

        #endregion


        /// <summary>
        /// Posts a JSON body and returns data.tiny_url from the reply, or null when that path is
        /// missing. The request's "url" field carries the message argument, while the url argument
        /// is the service endpoint. The optional fields are serialized as JSON null. A reply that
        /// is not JSON makes JObject.Parse throw.
        /// </summary>
        public static async Task<string> createTinyURLAsync(string url, string message, string tinyDomainName)
        {
            // A new HttpClient is created and disposed for each call.
            using var client = new HttpClient();
            var parameters = new Dictionary<string, string>
            {
                { "url", message },
                { "domain", tinyDomainName },
                { "alias", null },
                { "tags", null },
                { "expires_at", null },
                { "description", null },
            };
            string json = JsonConvert.SerializeObject(parameters);
            var data = new StringContent(json, Encoding.UTF8, "application/json");

            using var response = await client.PostAsync(url, data);
            string jsonString = await response.Content.ReadAsStringAsync();

            // Parse the JSON response
            JObject jsonResponse = JObject.Parse(jsonString);

            // Extract the tiny_url value
            return jsonResponse["data"]?["tiny_url"]?.ToString();
        }
        #endregion
    }
}
