/*
 * Protobuf round-trip tests for the contract classes. RoundTrip prepares the model, serialises
 * into memory and reads back as T; other test classes use it too. The main test finds every
 * public, concrete BaseClass subclass with a parameterless constructor and sends each through the
 * BaseClass type. It then checks that the concrete type and its fields come back, so a subtype
 * missing from the inheritance mapping fails here.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using JalneNia.CommonClasses;
using ProtoBuf;
using Xunit;

namespace JalneNia.CommonClasses.Tests
{
    public class ContractTests
    {
        internal static T RoundTrip<T>(T value)
        {
            // Init runs before every serialise, so the model is prepared whichever test runs
            // first.
            BaseClassHelper.Init();
            using (var stream = new MemoryStream())
            {
                Serializer.Serialize(stream, value);
                // Rewind, or Deserialize would start at the end of the written data.
                stream.Position = 0;
                return Serializer.Deserialize<T>(stream);
            }
        }

        [Fact]
        public void EverySubtypeComesBackAsItsOwnTypeWithItsFields()
        {
            var types = typeof(BaseClass).Assembly.GetTypes()
                .Where(t => t.IsPublic && !t.IsAbstract && t.IsSubclassOf(typeof(BaseClass)) && t.GetConstructor(Type.EmptyTypes) != null)
                .ToList();
            // Guards against the filter quietly matching too few types and the loop passing on
            // almost nothing.
            Assert.True(types.Count > 150);
            foreach (var type in types)
            {
                var item = (BaseClass)Activator.CreateInstance(type);
                item.Id = 42;
                item.Code = "C-" + type.Name;
                item.IsActive = false;
                // Picks the first readable, writable string ProtoMember declared on the subtype
                // itself, to prove its own fields travel; types without one skip that check.
                var text = type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(p => p.PropertyType == typeof(string) && p.CanWrite && p.CanRead && p.IsDefined(typeof(ProtoMemberAttribute)));
                text?.SetValue(item, "value of " + type.Name);

                // Serialising as BaseClass exercises the subtype inclusion rather than the
                // concrete type's own contract.
                var back = RoundTrip<BaseClass>(item);

                Assert.IsType(type, back);
                Assert.Equal(42, back.Id);
                Assert.Equal("C-" + type.Name, back.Code);
                Assert.False(back.IsActive);
                if (text != null) Assert.Equal("value of " + type.Name, text.GetValue(back));
            }
        }

        [Fact]
        public void FalseFilterFlagsAndAMarketSectorEmailSurviveTheWire()
        {
            var filter = RoundTrip(new ClientSearchFilterObject { ShowOnlyActivePassengers = false, ShowOnlyActiveContacts = false });
            Assert.Equal((false, false), (filter.ShowOnlyActivePassengers, filter.ShowOnlyActiveContacts));
            // A fresh filter comes back with both flags true, so a false value must travel on the
            // wire rather than be read as the default.
            var fresh = RoundTrip(new ClientSearchFilterObject());
            Assert.Equal((true, true), (fresh.ShowOnlyActivePassengers, fresh.ShowOnlyActiveContacts));
            Assert.Equal("sales@example.org", Assert.IsType<MarketSector>(RoundTrip<BaseClass>(new MarketSector { Email = "sales@example.org" })).Email);
        }

        [Fact]
        public void ProtoIncludeLevelKeepsItsSubtype()
        {
            // ZoneRateKey sits a level deeper in the inclusion chain; RefZoneBase is set directly
            // here.
            var key = new ZoneRateKey { Id = 5, ChargeKeyBase = "base", ZoneDescription = "Zone A", RefZoneBase = 9 };
            var back = Assert.IsType<ZoneRateKey>(RoundTrip<BaseClass>(key));
            Assert.Equal("base", back.ChargeKeyBase);
            Assert.Equal("Zone A", back.ZoneDescription);
            Assert.Equal(9, back.RefZoneBase);
        }
    }
}
