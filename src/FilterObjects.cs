/*
 * Defines protobuf-net contracts for search and filter criteria, plus UserObject, which carries an
 * owner string, an integer type and a byte array. Only properties marked ProtoMember are
 * serialized. The Owner links and the date properties on several filters have no ProtoMember, so
 * they exist only in memory. Tag numbers, not property names, identify fields in the serialized
 * form, so renaming a property keeps compatibility while renumbering does not.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ClientSearchFilterObject
    {
        public ClientSearchFilterObject()
        {
            // Defaults both flags to true so a new filter shows active passengers and contacts
            // only. The flags are IsRequired, so a false is written and not restored to true.
            ShowOnlyActivePassengers = ShowOnlyActiveContacts = true;
        }
        [ProtoMember(1)]
        public string AccountNo { get; set; }
        [ProtoMember(2)]
        public string Name { get; set; }
        [ProtoMember(3)]
        public string ContactName { get; set; }
        [ProtoMember(4)]
        public string ContactPhone { get; set; }
        [ProtoMember(5)]
        public string PassengerFirstName { get; set; }
        [ProtoMember(6)]
        public string PassengerLastName { get; set; }
        /// <summary>
        /// This is nullable, so null is left out of the output and reads back as null, which gives
        /// a third state beside true and false.
        /// </summary>
        [ProtoMember(7)]
        public bool? ShowActiveOnly { get; set; }
        [ProtoMember(8, IsRequired = true)]
        public bool ShowOnlyActivePassengers { get; set; }
        [ProtoMember(9, IsRequired = true)]
        public bool ShowOnlyActiveContacts { get; set; }
    }

    [ProtoContract]
    public class ClientSearchForReservationFilterObject
    {
        [ProtoMember(1)]
        public string AccountNo { get; set; }
        [ProtoMember(2)]
        public string Description { get; set; }
        [ProtoMember(3)]
        public bool IsStartWith { get; set; }
        [ProtoMember(4)]
        public int? RecordCount { get; set; }
        [ProtoMember(5)]
        public bool? IsControlledAccount { get; set; }
    }

    [ProtoContract]
    public class ContractorMaintenanceFilterUserObject
    {
        /// <summary>
        /// Owner has no ProtoMember and is skipped by serialization, so PortId is the only
        /// serialized field here.
        /// </summary>
        public UserObject Owner { get; set; }
        [ProtoMember(1)]
        public long PortId { get; set; }
    }

    [ProtoContract]
    public class ContractorPayFilterUserObject
    {
        [ProtoMember(1)]
        public long PortId { get; set; }
        [ProtoMember(2)]
        public long? ContractorId { get; set; }
        [ProtoMember(3)]
        public string PayRunNumber { get; set; }

        /// <summary>
        /// These four properties are not serialized, so after a round trip DateFrom and DateTo come
        /// back as DateTime.MinValue and LastDate comes back as null.
        /// </summary>
        public UserObject Owner { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public DateTime? LastDate { get; set; }
    }

    [ProtoContract]
    public class ContractorPayQueryFilterObject
    {
        [ProtoMember(1)]
        public long PortId { get; set; }
        [ProtoMember(2)]
        public long? ContractorID { get; set; }
        [ProtoMember(3)]
        public bool IsResolved { get; set; }

        /// <summary>
        /// Unlike ContractorPayFilterUserObject, the dates here are nullable and also unserialized,
        /// so all three read back as null.
        /// </summary>
        public UserObject Owner { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public DateTime? LastDate { get; set; }
    }

    [ProtoContract]
    public class DispatchFilterUserObject
    {
        /// <summary>
        /// Both counts start at 1. Tags 1 and 2 are not IsRequired, so a count of 0 is omitted on
        /// write. Deserialization runs this constructor, so the count keeps its 1: a 0 that is
        /// written out reads back as 1.
        /// </summary>
        public DispatchFilterUserObject()
        {
            AllBookingControlCount = 1;
            UndispatchedBookingControlCount = 1;
        }

        public UserObject Owner { get; set; }
        public DateTime Date { get; set; }
        [ProtoMember(1)]
        public int AllBookingControlCount { get; set; }
        [ProtoMember(2)]
        public int UndispatchedBookingControlCount { get; set; }
        [ProtoMember(3)]
        public long PortId { get; set; }
        [ProtoMember(4)]
        public string RegionIds { get; set; }
        [ProtoMember(5)]
        public bool ShowSelectedDateJobs { get; set; }
    }

    [ProtoContract]
    public class GridFilterUserObject
    {
        [ProtoMember(1)]
        public string Name { get; set; }
        [ProtoMember(2)]
        public string FilterString { get; set; }
        /// <summary>
        /// Layout is a byte array serialized as it is; this class does not interpret it.
        /// </summary>
        [ProtoMember(3)]
        public byte[] Layout { get; set; }

        public UserObject Owner { get; set; }
    }

    [ProtoContract]
    public class AccountInvoicingFilterUserObject
    {
        /// <summary>
        /// Tag 2 is not used in this class, while tags 1 and 3 to 6 are. Giving tag 2 to a new
        /// property would read any existing payload's tag 2 field into that property.
        /// </summary>
        [ProtoMember(1)]
        public long PortId { get; set; }
        [ProtoMember(3)]
        public string ClientAccountNumber { get; set; }
        [ProtoMember(4)]
        public bool IsCCAuthorized { get; set; }
        [ProtoMember(5)]
        public bool IsMonthyCreditCardAccount { get; set; }
        [ProtoMember(6)]
        public bool IsHideZeroValues { get; set; }

        public UserObject Owner { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public DateTime? LastDate { get; set; }
    }

    [ProtoContract]
    public class MessageCenterFilterObject
    {
        public UserObject Owner { get; set; }
        /// <summary>
        /// A delimited string and a single nullable id are both serialized, and neither is derived
        /// from the other in this class.
        /// </summary>
        [ProtoMember(1)]
        public string DelimitedPortID { get; set; }
        [ProtoMember(2)]
        public long? PortID { get; set; }
    }

    /// <summary>
    /// Holds one column's caption, position, width and a ColumnList string; it has no Owner and is
    /// plain serialized data.
    /// </summary>
    [ProtoContract]
    public class PersistentGridColumn
    {
        [ProtoMember(1)]
        public string Caption { get; set; }
        [ProtoMember(2)]
        public int VisibleIndex { get; set; }
        [ProtoMember(3)]
        public int Width { get; set; }
        [ProtoMember(4)]
        public string ColumnList { get; set; }
    }

    /// <summary>
    /// This class and the Search classes after it pair a search term with an optional RecordCount.
    /// A null count is not written, and none of these classes has an Owner property.
    /// </summary>
    [ProtoContract]
    public class SearchInvoiceFilterObject
    {
        [ProtoMember(1)]
        public string InvoiceNumber { get; set; }
        [ProtoMember(2)]
        public int? RecordCount { get; set; }
    }

    [ProtoContract]
    public class SearchCashReceiptFilterObject
    {
        [ProtoMember(1)]
        public string cashReceiptNumber { get; set; }
        [ProtoMember(2)]
        public int? RecordCount { get; set; }
    }

    [ProtoContract]
    public class SearchChauffeurForReservationFilterObject
    {
        [ProtoMember(1)]
        public string ChauffeurCode { get; set; }
        [ProtoMember(2)]
        public int? RecordCount { get; set; }
    }

    [ProtoContract]
    public class SearchPayRunNoFilterObject
    {
        [ProtoMember(1)]
        public string PayRunNo { get; set; }
        /// <summary>
        /// IsStartWith is a plain bool without IsRequired, so false is not written and reads back
        /// as false from the field default.
        /// </summary>
        [ProtoMember(2)]
        public bool IsStartWith { get; set; }
        [ProtoMember(3)]
        public int? RecordCount { get; set; }
    }

    [ProtoContract]
    public class SearchUserForReservationFilterObject
    {
        [ProtoMember(1)]
        public string ContactName { get; set; }
        [ProtoMember(2)]
        public int? RecordCount { get; set; }
    }

    /// <summary>
    /// Besides the code and count, this filter also serializes an optional booking reference, an
    /// optional port id and a ChauffeurDelimitedIDs string.
    /// </summary>
    [ProtoContract]
    public class SearchVehicleForPreAllocateFilterObject
    {
        [ProtoMember(1)]
        public string VehicleCode { get; set; }
        [ProtoMember(2)]
        public long? RefBooking { get; set; }
        [ProtoMember(3)]
        public bool IsStartWith { get; set; }
        [ProtoMember(4)]
        public int? RecordCount { get; set; }
        [ProtoMember(5)]
        public long? TravelPort { get; set; }
        [ProtoMember(6)]
        public string ChauffeurDelimitedIDs { get; set; }
    }

    [ProtoContract]
    public class SearchVehicleForReservationFilterObject
    {
        [ProtoMember(1)]
        public string VehicleCode { get; set; }
        [ProtoMember(2)]
        public int? RecordCount { get; set; }
    }

    /// <summary>
    /// Inherits BaseClass and serializes its own three fields under tags 1 to 3; whatever the base
    /// class contributes is defined there.
    /// </summary>
    [ProtoContract]
    public class UserObject : BaseClass
    {
        [ProtoMember(1)]
        public string Owner { get; set; }
        [ProtoMember(2)]
        public int ObjectType { get; set; }
        /// <summary>
        /// ObjectData is a raw byte array, and ObjectType is the only value in this class that
        /// describes it.
        /// </summary>
        [ProtoMember(3)]
        public byte[] ObjectData { get; set; }
    }
}
