/*
 * Declares permission names as public string constants grouped by area. The groups are
 * App-prefixed names, booking actions, Add and Modify pairs for maintained entities, rate and
 * charge sets with Copy entries, Offload and PersonCharge variants, and a run of Allow and
 * single-action names. The class holds only constants, so it carries no state and needs no call
 * order. Each value equals its field name character for character.
 */
namespace JalneNia.CommonClasses
{
    /// <summary>
    /// These are const, so their strings are copied at compile time into each assembly that
    /// references them. A changed value takes effect in another assembly only after that assembly
    /// is rebuilt.
    /// </summary>
    public class PermissionConstant
    {
        /// <summary>
        /// Every value matches its name, so nameof(PermissionConstant.AppReservation) and
        /// PermissionConstant.AppReservation give the same string. New constants that keep this
        /// match stay interchangeable in the same way.
        /// </summary>
        public const string AppJalneNia = "AppJalneNia";
        public const string AppSecurityManagement = "AppSecurityManagement";
        public const string AppBookingOverview = "AppBookingOverview";
        public const string AppClientMaintenance = "AppClientMaintenance";
        public const string AppContractorMaintenance = "AppContractorMaintenance";
        public const string AppFacilityMaintenance = "AppFacilityMaintenance";
        public const string AppMaintenance = "AppMaintenance";
        public const string AppReservation = "AppReservation";
        public const string AppSupplierMaintenance = "AppSupplierMaintenance";
        public const string AppChargeMaintenance = "AppChargeMaintenance";
        public const string AppClientType = "AppClientType";
        /// <summary>
        /// Each booking action is its own string. Cancel and UndoCancel, or DispVerify and
        /// AdminVerify, are independent values with nothing linking them here.
        /// </summary>
        public const string BookingAdd = "BookingAdd";
        public const string BookingModify = "BookingModify";
        public const string BookingChangeStatus = "BookingChangeStatus";
        public const string BookingComplete = "BookingComplete";
        public const string BookingMisc = "BookingMisc";
        public const string BookingDispVerify = "BookingDispVerify";
        public const string BookingAdminVerify = "BookingAdminVerify";
        public const string BookingCancel = "BookingCancel";
        public const string BookingUndoCancel = "BookingUndoCancel";
        /// <summary>
        /// PastDateBookingAdd sits in the booking group but is a separate value from BookingAdd.
        /// PastDateBookingEdit further down is likewise separate from BookingModify.
        /// </summary>
        public const string PastDateBookingAdd = "PastDateBookingAdd";
        /// <summary>
        /// From here most entities get an Add constant and a Modify constant with the entity name
        /// first, and a few also get a SetPassword entry further down.
        /// </summary>
        public const string ChauffeurAdd = "ChauffeurAdd";
        public const string ChauffeurModify = "ChauffeurModify";
        public const string ClientAdd = "ClientAdd";
        public const string ClientModify = "ClientModify";
        /// <summary>
        /// Condition charges are split into charge, set, key and group levels, and only the set
        /// level has a Copy constant.
        /// </summary>
        public const string ConditionChargeAdd = "ConditionChargeAdd";
        public const string ConditionChargeModify = "ConditionChargeModify";
        public const string ConditionChargeSetAdd = "ConditionChargeSetAdd";
        public const string ConditionChargeSetModify = "ConditionChargeSetModify";
        public const string ConditionChargeSetCopy = "ConditionChargeSetCopy";
        public const string ConditionChargeKeyAdd = "ConditionChargeKeyAdd";
        public const string ConditionChargeKeyModify = "ConditionChargeKeyModify";
        public const string ConditionGroupAdd = "ConditionGroupAdd";
        public const string ConditionGroupModify = "ConditionGroupModify";
        public const string ContactAdd = "ContactAdd";
        public const string ContactModify = "ContactModify";
        public const string ContractorAdd = "ContractorAdd";
        public const string ContractorModify = "ContractorModify";
        public const string DiscountAdd = "DiscountAdd";
        public const string DiscountModify = "DiscountModify";
        /// <summary>
        /// The three import names and ValetOverview break the Add and Modify pattern and stand as
        /// single-action values.
        /// </summary>
        public const string DVAImport = "DVAImport";
        public const string BookingImport = "BookingImport";
        public const string ValetOverview = "ValetOverview";
        public const string EventImport = "EventImport";
        public const string LocalityAdd = "LocalityAdd";
        public const string LocalityModify = "LocalityModify";
        public const string GridFilterEdit = "GridFilterEdit";
        public const string PassengerAdd = "PassengerAdd";
        public const string PassengerModify = "PassengerModify";
        public const string SupplierAdd = "SupplierAdd";
        public const string SupplierModify = "SupplierModify";
        public const string VehicleAdd = "VehicleAdd";
        public const string VehicleModify = "VehicleModify";
        /// <summary>
        /// The three password constants are separate from the matching Modify values, so
        /// ChauffeurModify and ChauffeurSetPassword are different strings.
        /// </summary>
        public const string ChauffeurSetPassword = "ChauffeurSetPassword";
        public const string ContactSetPassword = "ContactSetPassword";
        public const string ClientSetBookingPassword = "ClientSetBookingPassword";

        /// <summary>
        /// Rate constants use the same key, item and set levels as condition charges. RateSetCopy
        /// and ZoneRateSetCopy are the Copy entries in this run.
        /// </summary>
        public const string RateKeyAdd = "RateKeyAdd";
        public const string RateKeyModify = "RateKeyModify";
        public const string RateAdd = "RateAdd";
        public const string RateModify = "RateModify";
        public const string RateSetAdd = "RateSetAdd";
        public const string RateSetModify = "RateSetModify";
        public const string RateSetCopy = "RateSetCopy";
        /// <summary>
        /// The zone names run ZoneBase, Zone, ZoneRate, ZoneRateSet and then ZoneRateKey, with
        /// StopRate between them, and each of these has its own Add and Modify.
        /// </summary>
        public const string ZoneBaseAdd = "ZoneBaseAdd";
        public const string ZoneBaseModify = "ZoneBaseModify";
        public const string ZoneAdd = "ZoneAdd";
        public const string ZoneModify = "ZoneModify";
        public const string ZoneRateAdd = "ZoneRateAdd";
        public const string ZoneRateModify = "ZoneRateModify";
        public const string ZoneRateSetAdd = "ZoneRateSetAdd";
        public const string ZoneRateSetModify = "ZoneRateSetModify";
        public const string ZoneRateSetCopy = "ZoneRateSetCopy";
        public const string StopRateAdd = "StopRateAdd";
        public const string StopRateModify = "StopRateModify";
        public const string ZoneRateKeyAdd = "ZoneRateKeyAdd";
        public const string ZoneRateKeyModify = "ZoneRateKeyModify";
        /// <summary>
        /// The two ShowFilter names and the three single names after them are not Add and Modify
        /// pairs.
        /// </summary>
        public const string ContractorShowFilter = "ContractorShowFilter";
        public const string ChargeShowFilter = "ChargeShowFilter";
        public const string CreditCardCharge = "CreditCardCharge";
        public const string ContractorPayment = "ContractorPayment";
        public const string ClientAccount = "ClientAccount";
        /// <summary>
        /// Offload constants repeat the condition-charge names with an Offload prefix. As far as
        /// this class is concerned, OffloadConditionChargeAdd and ConditionChargeAdd are unrelated
        /// strings.
        /// </summary>
        public const string OffloadConditionChargeAdd = "OffloadConditionChargeAdd";
        public const string OffloadConditionChargeModify = "OffloadConditionChargeModify";
        public const string OffloadConditionChargeSetAdd = "OffloadConditionChargeSetAdd";
        public const string OffloadConditionChargeSetModify = "OffloadConditionChargeSetModify";
        public const string OffloadConditionChargeSetCopy = "OffloadConditionChargeSetCopy";
        public const string OffloadConditionChargeKeyAdd = "OffloadConditionChargeKeyAdd";
        public const string OffloadConditionChargeKeyModify = "OffloadConditionChargeKeyModify";

        /// <summary>
        /// Declaration order has no effect on the values. Here the key entries come before the set
        /// and rate entries, unlike the zone group without the Offload prefix.
        /// </summary>
        public const string OffloadZoneBaseAdd = "OffloadZoneBaseAdd";
        public const string OffloadZoneBaseModify = "OffloadZoneBaseModify";
        public const string OffloadZoneAdd = "OffloadZoneAdd";
        public const string OffloadZoneModify = "OffloadZoneModify";
        public const string OffloadZoneRateKeyAdd = "OffloadZoneRateKeyAdd";
        public const string OffloadZoneRateKeyModify = "OffloadZoneRateKeyModify";
        public const string OffloadZoneRateSetAdd = "OffloadZoneRateSetAdd";
        public const string OffloadZoneRateSetModify = "OffloadZoneRateSetModify";
        public const string OffloadZoneRateAdd = "OffloadZoneRateAdd";
        public const string OffloadZoneRateModify = "OffloadZoneRateModify";

        /// <summary>
        /// PersonCharge uses rate, set and key levels, each with Add and Modify only.
        /// </summary>
        public const string PersonChargeRateAdd = "PersonChargeRateAdd";
        public const string PersonChargeRateModify = "PersonChargeRateModify";
        public const string PersonChargeSetAdd = "PersonChargeSetAdd";
        public const string PersonChargeSetModify = "PersonChargeSetModify";
        public const string PersonChargeKeyAdd = "PersonChargeKeyAdd";
        public const string PersonChargeKeyModify = "PersonChargeKeyModify";

        /// <summary>
        /// A second run of App-prefixed names follows, set apart from the App names at the top only
        /// by position.
        /// </summary>
        public const string AppSuburb = "AppSuburb";
        /// <summary>
        /// AddNewSuburb and ModifySuburb put the verb first, the reverse of names such as
        /// LocalityAdd. A search for names ending in Add or Modify will not find them.
        /// </summary>
        public const string AddNewSuburb = "AddNewSuburb";
        public const string ModifySuburb = "ModifySuburb";
        public const string AppFlight = "AppFlight";
        public const string AppPort = "AppPort";
        public const string AppSundry = "AppSundry";
        public const string AppRequest = "AppRequest";
        public const string AppAccount = "AppAccount";
        public const string AppVehicleType = "AppVehicleType";
        public const string AppHeavyBookingDetails = "AppHeavyBookingDetails";
        public const string AppMessageTemplate = "AppMessageTemplate";
        public const string AppStandardNarration = "AppStandardNarration";
        public const string AppRegion = "AppRegion";
        public const string AppRegionDepot = "AppRegionDepot";
        public const string AppRegionSuburb = "AppRegionSuburb";
        public const string AppBrand = "AppBrand";
        public const string AppCreditStatus = "AppCreditStatus";
        public const string AppContactTitle = "AppContactTitle";
        public const string AppReservationInfo = "AppReservationInfo";
        public const string AppBrandPort = "AppBrandPort";
        public const string AppIssueReason = "AppIssueReason";
        public const string AppDravovexCrewVehicleType = "AppDravovexCrewVehicleType";
        /// <summary>
        /// From here the names mostly describe single actions or Allow switches rather than Add and
        /// Modify pairs.
        /// </summary>
        public const string ChangeChauffeurAndVehicle = "ChangeChauffeurAndVehicle";
        public const string AllowEditAdminVerifyBooking = "AllowEditAdminVerifyBooking";
        public const string AllowBookingLockRelease = "AllowBookingLockRelease";
        public const string InvoicePrinting = "InvoicePrinting";
        public const string AllowAdminVerifyBookingToChangeAccount = "AllowAdminVerifyBookingToChangeAccount";
        public const string AllowEditAccountNumber = "AllowEditAccountNumber";
        public const string AppContractorJournal = "AppContractorJournal";
        public const string AppRegionPort = "AppRegionPort";
        public const string AppApplicableLevy = "AppApplicableLevy";
        public const string MergePassenger = "MergePassenger";
        public const string AllowPriorityOverride = "AllowPriorityOverride";
        public const string AllowEditLevy = "AllowEditLevy";
        public const string AllowAdditionalInfo = "AllowAdditionalInfo";
        /// <summary>
        /// Attached documents get four separate strings, one each for view, remove, add and
        /// download.
        /// </summary>
        public const string AttachedDocumentView = "AttachedDocumentView";
        public const string AttachedDocumentRemove = "AttachedDocumentRemove";
        public const string AttachedDocumentAdd = "AttachedDocumentAdd";
        public const string AttachedDocumentDownload = "AttachedDocumentDownload";
        public const string PastDateBookingEdit = "PastDateBookingEdit";
        public const string ReduceReservationCost = "ReduceReservationCost";
        public const string ShowLimitedClients = "ShowLimitedClients";
        public const string AllowLimitClientGroup = "AllowLimitClientGroup";
        public const string ReverseRCTIByPayRun = "ReverseRCTIByPayRun";
        public const string ReverseClientInvoice = "ReverseClientInvoice";
        public const string AllowEditChargeKeyEmailNotification = "AllowEditChargeKeyEmailNotification";
        public const string AllowClientSundryEdit = "AllowClientSundryEdit";
        public const string AllowChauffeurSundryExclusion = "AllowChauffeurSundryExclusion";
    }
}
