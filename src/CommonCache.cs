/*
 * Holds one process-wide cache of lookup tables. Each table is a protobuf-serializable TDList<T>
 * property. Callers read or fill a table by naming it with a CachedTableEnum value. GetCachedList
 * and both Add overloads find the target property by reflection: they compare the enum member's
 * name with the simple name of the property type's first generic argument, so an enum member works
 * only if some TDList<T> has a T named exactly like it. The parameter getters read ParametersList,
 * so that table must be filled through Add or deserialization before they are called. GetInstance
 * creates the shared instance on first use, and KillInstance drops it so the next GetInstance
 * starts from an empty cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using ProtoBuf;
using SLib;
using SLib.Logger;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Serialized with protobuf-net. Each table's ProtoMember tag fixes its field number on the
    /// wire, so a new table needs a tag no member here uses, and existing tags must stay unchanged
    /// for data written earlier to be read back the same way.
    /// </summary>
    [ProtoContract]
    public class CommonCache
    {
        /// <summary>
        /// Shared instance. It is null until the first GetInstance call, and null again after
        /// KillInstance.
        /// </summary>
        private static CommonCache m_Instance = null;

        /// <summary>
        /// This initializer runs as part of the constructor, so GetCurrentMethod returns the
        /// constructor and DeclaringType resolves to CommonCache.
        /// </summary>
        readonly protected ILogWrapper m_Log = LogWrapperManager.GetLogWrapper(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        [ProtoMember(1)]
        public TDList<BookingPointType> BookingPointTypeList { get; set; }
        [ProtoMember(2)]
        public TDList<BookingStatusTransition> BookingStatusTransitionList { get; set; }
        [ProtoMember(3)]
        public TDList<BookingStatus> BookingStatusList { get; set; }
        [ProtoMember(4)]
        public TDList<BookingType> BookingTypeList { get; set; }
        [ProtoMember(5)]
        public TDList<BookingEventType> BookingEventTypeList { get; set; }
        [ProtoMember(6)]
        public TDList<Brand> BrandList { get; set; }
        [ProtoMember(7)]
        public TDList<ChauffeurStatus> ChauffeurStatusList { get; set; }
        [ProtoMember(9)]
        public TDList<ContactTitle> ContactTitleList { get; set; }
        [ProtoMember(10)]
        public TDList<Country> CountryList { get; set; }
        [ProtoMember(11)]
        public TDList<CreditCardType> CreditCardTypeList { get; set; }
        [ProtoMember(12)]
        public TDList<CustomProperty> CustomPropertyList { get; set; }
        [ProtoMember(13)]
        public TDList<CustomPropertyOwner> CustomPropertyOwnerList { get; set; }
        [ProtoMember(14)]
        public TDList<CustomPropertyType> CustomPropertyTypeList { get; set; }
        [ProtoMember(15)]
        public TDList<CustomPropertyTypeGroup> CustomPropertyTypeGroupList { get; set; }
        [ProtoMember(16)]
        public TDList<FacilityType> FacilityTypeList { get; set; }
        [ProtoMember(17)]
        public TDList<InvoiceStatus> InvoiceStatusList { get; set; }
        [ProtoMember(18)]
        public TDList<MessageTemplate> MessageTemplateList { get; set; }
        [ProtoMember(19)]
        public TDList<PassengerPriority> PassengerPriorityList { get; set; }
        [ProtoMember(20)]
        public TDList<PassengerSensitivityLevel> PassengerSensitivityLevelList { get; set; }
        [ProtoMember(21)]
        public TDList<PaymentType> PaymentTypeList { get; set; }
        [ProtoMember(22)]
        public TDList<Port> PortList { get; set; }
        [ProtoMember(23)]
        public TDList<Region> RegionList { get; set; }
        [ProtoMember(24)]
        public TDList<Request> RequestList { get; set; }
        [ProtoMember(25)]
        public TDList<State> StateList { get; set; }
        [ProtoMember(26)]
        public TDList<Sundry> SundryList { get; set; }
        [ProtoMember(27)]
        public TDList<TimeZone> TimeZoneList { get; set; }
        [ProtoMember(28)]
        public TDList<VehicleType> VehicleTypeList { get; set; }
        [ProtoMember(29)]
        public TDList<UserPermission> UserPermissionList { get; set; }
        [ProtoMember(30)]
        public TDList<UserRole> UserRoleList { get; set; }
        [ProtoMember(31)]
        public TDList<StatementType> StatementTypeList { get; set; }
        [ProtoMember(32)]
        public TDList<CreditStatus> CreditStatusList { get; set; }
        [ProtoMember(33)]
        public TDList<ContractorInvoiceStatus> ContractorInvoiceStatusList { get; set; }
        [ProtoMember(34)]
        public TDList<UndispatchedGridType> UndispatchedGridTypeList { get; set; }
        [ProtoMember(35)]
        public TDList<Contractor> ContractorList { get; set; }
        [ProtoMember(36)]
        public TDList<BrandPort> BrandPortList { get; set; }
        [ProtoMember(37)]
        public TDList<IssueReasonCode> IssueReasonCodeList { get; set; }
        [ProtoMember(38)]
        public TDList<ChargeStatus> ChargeStatusList { get; set; }
        [ProtoMember(39)]
        public TDList<Parameters> ParametersList { get; set; }
        [ProtoMember(40)]
        public TDList<ContractorJournal> ContractorJournalList { get; set; }
        [ProtoMember(41)]
        public TDList<ContactRole> ContactRoleList { get; set; }
        [ProtoMember(42)]
        public TDList<RegionPort> RegionPortList { get; set; }
        [ProtoMember(43)]
        public TDList<SensitivityLevel> SensitivityLevelList { get; set; }
        /// <summary>
        /// Lookups match on the generic argument, not the property name. An enum member named
        /// BookingRatingAspect would still find this property even though the name has no List
        /// suffix.
        /// </summary>
        [ProtoMember(44)]
        public TDList<BookingRatingAspect> BookingRatingAspect { get; set; }
        [ProtoMember(45)]
        public TDList<Mapping> MappingList { get; set; }
        [ProtoMember(46)]
        public TDList<TravelClass> TravelClassList { get; set; }
        [ProtoMember(47)]
        public TDList<Frequency> FrequencyList { get; set; }
        [ProtoMember(48)]
        public TDList<InvoiceFrequency> InvoiceFrequencyList { get; set; }
        [ProtoMember(49)]
        public TDList<TransactionType> TransactionTypeList { get; set; }
        [ProtoMember(50)]
        public TDList<CreditDocumentType> CreditDocumentTypeList { get; set; }
        [ProtoMember(51)]
        public TDList<BookingNoticeHour> BookingNoticeHourList { get; set; }
        [ProtoMember(52)]
        public TDList<BookingSource> BookingSourceList { get; set; }
        [ProtoMember(53)]
        public TDList<AllowedPortVehicleType> AllowedPortVehicleTypeList { get; set; }
        [ProtoMember(54)]
        public TDList<BookingPaymentStatus> BookingPaymentStatusList { get; set; }
        [ProtoMember(55)]
        public TDList<ClientSupportDocumentType> ClientSupportDocumentTypeList { get; set; }
        [ProtoMember(56)]
        public TDList<MarketSector> MarketSectorList { get; set; }

        /// <summary>
        /// Lazily creates the instance through the private constructor. Every table property starts
        /// null until it is filled.
        /// </summary>
        public static CommonCache GetInstance() => m_Instance ?? ( m_Instance = new CommonCache() );
        /// <summary>
        /// The next GetInstance returns a fresh, empty cache. Code that still holds the old
        /// instance keeps working on that old object.
        /// </summary>
        public static void KillInstance() => m_Instance = null;

        private CommonCache()
        {
        }

        /// <summary>
        /// Returns the table whose element type name equals the enum member's name. For example,
        /// CachedTableEnum.Port gives "Port", which matches TDList&lt;Port&gt; PortList. The result
        /// is null if that property was never filled.
        /// </summary>
        public ITDList GetCachedList(CachedTableEnum cachedTable)
        {
          var cachedTableName = cachedTable.ToString();
          foreach (var prop in typeof(CommonCache).GetProperties())
          {
            var genTypes = prop.PropertyType.GetGenericArguments();
            if (genTypes.Length > 0)
            {
              // Compares only the simple type name, without namespace, and the comparison is
              // case-sensitive.
              if (genTypes[0].Name.Equals(cachedTableName))
              {
                return (ITDList)prop.GetValue(this, null);
              }
            }
          }
          // Reached only when no property's element type name matches the enum member.
          throw new NotImplementedException($"List for '{cachedTable.ToString()}' is not exists.");
        }
        /// <summary>
        /// Stores the given list object itself in every property whose element type name matches.
        /// If nothing matches, nothing happens and no error is raised. PropertyInfo.SetValue throws
        /// ArgumentException when the list's runtime type cannot be assigned to that property's
        /// type.
        /// </summary>
        public void Add(CachedTableEnum cachedTable, ITDList list)
        {
          var cachedTableName = cachedTable.ToString();
          var props = typeof(CommonCache).GetProperties();
          foreach (PropertyInfo prop in props)
          {
            var genTypes = prop.PropertyType.GetGenericArguments();
            if (genTypes.Length == 0 || !genTypes[0].Name.Equals(cachedTableName))
            {
              continue;
            }
            prop.SetValue(this, list);
          }
        }
        /// <summary>
        /// Copies the items of a plain IList into the matching table instead of storing the list.
        /// It reuses the existing table object when one is set, otherwise it creates one through
        /// the type's parameterless constructor. A null list leaves the table empty rather than
        /// null, and no match means no change.
        /// </summary>
        public void Add(CachedTableEnum cachedTable, IList list)
        {
          var cachedTableName = cachedTable.ToString();
          var props = typeof(CommonCache).GetProperties();
          foreach (PropertyInfo prop in props)
          {
            var genTypes = prop.PropertyType.GetGenericArguments();
            if ( genTypes.Length == 0 || ! genTypes[ 0 ].Name.Equals( cachedTableName))
            {
              continue;
            }
            // An existing table object is cleared and refilled in place, so any code already
            // holding a reference to it sees the new contents.
            var l = (IList)(prop.GetValue(this, null) ?? Activator.CreateInstance(prop.PropertyType));
            l.Clear();
            if (list != null)
            {
              foreach (var item in list)
              {
                l.Add(item);
              }
            }
            // Needed when the table was just created; for a reused table this stores the same
            // object again.
            prop.SetValue(this, l, null);
          }
        }


        #region GetParameterValue

        /// <summary>
        /// Shortcut for names under the Maintenance section. It throws when the parameter is
        /// missing.
        /// </summary>
        public string GetMaintenanceParameterValue(string name)
            => GetParameterValue(Parameter.Section.Maintenance, name);

        /// <summary>
        /// Shortcut for names under the Booking section. It throws when the parameter is missing.
        /// </summary>
        public string GetBookingParameterValue(string name)
            => GetParameterValue(Parameter.Section.Booking, name);

        /// <summary>
        /// Builds the full name as section and name joined by a dot and matches it against
        /// Parameter.Name ignoring case in the invariant culture. For example, Section.Booking with
        /// ".Timeout" or "Timeout" gives "Booking.Timeout", which also matches a stored
        /// "BOOKING.TIMEOUT".
        /// </summary>
        public string GetParameterValue(Parameter.Section section, string parameterName, bool throwNotFoundException = true)
        {

            // Throws ArgumentNullException for an empty string as well as for null; a
            // whitespace-only name passes this check.
            if (string.IsNullOrEmpty(parameterName))
                throw new ArgumentNullException(nameof(parameterName), "Parameter name must not be null or empty");

            var pName = $"{section}.{parameterName.TrimStart('.')}";
            // A null ParametersList is treated the same as a missing parameter.
            var parameter = ParametersList?.Find(o => pName.Equals(o.Name, StringComparison.InvariantCultureIgnoreCase));
            // A found parameter whose Value is null also returns null. With throwNotFoundException
            // set to false, the caller cannot tell this apart from a missing parameter.
            if (parameter != null)
                return parameter.Value;
            // By default a missing parameter throws a plain Exception that names the full name
            // searched for.
            if (throwNotFoundException)
                throw new Exception($"Could not find parameter: {pName}");
            return null;
        }

        #endregion
    }
}
