using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using JalneNia.CommonClasses;
using ProtoBuf;
using SLib;

// What a caller of the library does. Usage: JalneNia.Example [web-services stand-in URL]
BaseClassHelper.Init();

// A contract sent through protobuf-net as a BaseClass comes back as its own type.
var port = new Port { Id = 1, Code = "SYD", Description = "Sydney", Latitude = -33.9399, Longitude = 151.1753 };
BaseClass received;
using (var stream = new MemoryStream())
{
    Serializer.Serialize<BaseClass>(stream, port);
    stream.Position = 0;
    received = Serializer.Deserialize<BaseClass>(stream);
}
Console.WriteLine($"Contract: {received.GetType().Name} {received.Code} {received.Description} at {((Port)received).Latitude},{((Port)received).Longitude}");

// The reference-data cache, filled from lists.
var cache = CommonCache.GetInstance();
cache.Add(CachedTableEnum.Port, new TDList<Port> { port });
cache.Add(CachedTableEnum.Parameters, new List<Parameters> { new Parameters { Name = "Booking.MaxPax", Value = "7" } });
Console.WriteLine($"Cache: {cache.GetCachedList(CachedTableEnum.Port).Count} port(s), Booking.MaxPax = {cache.GetBookingParameterValue("MaxPax")}");

// A booking-import row with two localities.
var row = new BookingImport { FlightNo = "QF1", PickupDate = DateTime.Today, NoOfPax = 2, AccountNumber = "A100", VehicleType = "SED" };
var pickup = row.AddNextLocality("START_01", true, true);
pickup.Code = "SYD";
pickup.Description = "Sydney Airport";
pickup.TimeFrom = DateTime.Today.AddHours(8.5);
pickup.PaxNameList.AddRange(new[] { "Ann Lee", "Bob Stone" });
var drop = row.AddNextLocality("FIN_01", false, true);
drop.Code = "CBD";
drop.Description = "Sydney City";
row.BuildErrorMessage(true);
Console.WriteLine($"Import row: to import = {row.ToImportFlag}, errors = {row.ErrorMessage}");
Console.WriteLine($"  localities: {row.LocalityInfoDelimited}");
Console.WriteLine($"  passengers: {row.PassengerNameDelimited}");

// The travel distance from the web-services stand-in, where its URL is given.
if (args.Length > 0)
{
    string url = args[0].TrimEnd('/') + "/distancematrix/xml?origins={0}&destinations={1}";
    using (var client = new HttpClient())
        Console.WriteLine($"Travel distance Sydney International Airport to North Sydney Station: {Utils.GetTravelDistanceInKM(client, url, "Sydney International Airport", "North Sydney Station")} km");
}
