/*
 * Exercises the process-wide lookup cache, which holds one list per cached-table key. Each test
 * starts from NewCache, which discards and rebuilds the singleton so that lists added by one test
 * cannot leak into another. The tests check storing and reading lists by enum key or by a database
 * table name mapped to a key, how an Add of a plain list fills a list the cache already holds,
 * lookup of parameter values by section, and a protobuf round trip of the whole cache through
 * ContractTests.RoundTrip.
 */
using System;
using System.Collections.Generic;
using JalneNia.CommonClasses;
using SLib;
using Xunit;

namespace JalneNia.CommonClasses.Tests
{
    public class CommonCacheTests
    {
        /// <summary>
        /// KillInstance must come before GetInstance; otherwise GetInstance would hand back the
        /// instance an earlier test filled.
        /// </summary>
        static CommonCache NewCache()
        {
            CommonCache.KillInstance();
            return CommonCache.GetInstance();
        }

        [Fact]
        public void AddThenGetCachedListByDatabaseTableName()
        {
            var cache = NewCache();
            var ports = new TDList<Port> { new Port { Id = 1, Code = "SYD" } };
            cache.Add(CachedTableEnum.Port, ports);
            var statuses = new List<BookingStatus> { new BookingStatus { Id = 2, Code = "NEW" } };
            // The lower-case database table name is mapped to the BookingStatus key before adding.
            cache.Add(Utils.MapTableNameToCachedTable("booking_status"), statuses);

            // A TDList is held by reference, so the very same instance comes back; a plain List is
            // handled differently, as the next test shows.
            Assert.Same(ports, cache.GetCachedList(CachedTableEnum.Port));
            var cached = cache.GetCachedList(CachedTableEnum.BookingStatus);
            Assert.Equal("NEW", ((BookingStatus)Assert.Single(cached)).Code);
            // A key that was never added reads as null, not as an empty list.
            Assert.Null(cache.GetCachedList(CachedTableEnum.Region));
            // An unknown table name fails with a plain Exception rather than a default key.
            Assert.Throws<Exception>(() => Utils.MapTableNameToCachedTable("NO_SUCH_TABLE"));
        }

        [Fact]
        public void AddOfPlainListCopiesIntoTheHeldList()
        {
            var cache = NewCache();
            cache.Add(CachedTableEnum.Country, new List<Country> { new Country { Code = "AU" } });
            // Keep the held list instance so the later Adds can be checked against it.
            var held = cache.CountryList;
            cache.Add(CachedTableEnum.Country, new List<Country> { new Country { Code = "NZ" } });
            // After the second Add the instance is unchanged but holds only the new item, so Add
            // clears the held list and copies into it.
            Assert.Same(held, cache.CountryList);
            Assert.Equal("NZ", Assert.Single(held).Code);
            // Adding null leaves the held instance in place and empties it.
            cache.Add(CachedTableEnum.Country, (System.Collections.IList)null);
            Assert.Empty(held);
        }

        [Fact]
        public void ParameterValuesAreFoundBySectionIgnoringCase()
        {
            var cache = NewCache();
            cache.Add(CachedTableEnum.Parameters, new TDList<Parameters>
            {
                new Parameters { Name = "BOOKING.MAXPAX", Value = "7" },
                new Parameters { Name = "Maintenance.Window", Value = "02:00" },
            });

            // "MaxPax" in the Booking section finds the entry stored as "BOOKING.MAXPAX", so the
            // section is prefixed and case is ignored.
            Assert.Equal("7", cache.GetBookingParameterValue("MaxPax"));
            Assert.Equal("7", cache.GetParameterValue(Parameter.Section.Booking, ".maxpax"));
            Assert.Equal("02:00", cache.GetMaintenanceParameterValue("window"));
            // A missing name throws by default; passing false as the third argument returns null
            // instead.
            Assert.Throws<Exception>(() => cache.GetBookingParameterValue("Missing"));
            Assert.Null(cache.GetParameterValue(Parameter.Section.Booking, "Missing", false));
            // An empty name is refused with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => cache.GetParameterValue(Parameter.Section.Booking, ""));
        }

        [Fact]
        public void WholeCacheTravelsThroughProtobuf()
        {
            var cache = NewCache();
            cache.Add(CachedTableEnum.TimeZone, new TDList<JalneNia.CommonClasses.TimeZone> { new JalneNia.CommonClasses.TimeZone { Id = 3, Code = "Australia/Sydney" } });
            cache.Add(CachedTableEnum.Parameters, new TDList<Parameters> { new Parameters { Name = "Booking.MaxPax", Value = "7" } });

            CommonCache back = ContractTests.RoundTrip(cache);

            // The deserialised cache is a separate object that still answers parameter lookups.
            Assert.NotSame(cache, back);
            Assert.Equal("Australia/Sydney", Assert.Single(back.TimeZoneList).Code);
            Assert.Equal("7", back.GetBookingParameterValue("MaxPax"));
        }
    }
}
