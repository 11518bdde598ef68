/*
 * Chauffeur message that implements IIdCode directly instead of deriving from BaseClass. Tagged
 * members carry the text, sender, vehicle, booking and read state over protobuf; the Vehicle, Port
 * and Chauffeur objects are untagged and must be assigned locally before the display properties
 * show codes and names. ChauffeurMessageFlag sets direction: when true the chauffeur and vehicle
 * are the sender and the To members are empty, otherwise CreatedBy is the sender and the chauffeur
 * and vehicle are the recipient.
 */
using ProtoBuf;
using SLib;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Message : IIdCode
    {
		[ProtoMember(1)]
        public long? Id { get; set; }
        public string Code
        {
            get
            {
                // Code is always null, so messages are told apart by Id alone.
                return null;
            }
        }
        [ProtoMember(2)]
        public long RefUser { get; set; }
        [ProtoMember(3)]
        public long RefChauffeur { get; set; }
        [ProtoMember(4)]
        public DateTime MessageDate { get; set; }
        [ProtoMember(5)]
        public string MessageText { get; set; }
        [ProtoMember(6)]
        public bool ChauffeurMessageFlag { get; set; }
        [ProtoMember(7)]
        public string CreatedBy { get; set; }
        [ProtoMember(8)]
        public long RefVehicle { get; set; }
        [ProtoMember(9)]
        public long? RefBookingCurrent { get; set; }
        [ProtoMember(10)]
        public string BookingNumber { get; set; }
        [ProtoMember(11)]
        public long? RefPort { get; set; }
        [ProtoMember(12)]
        public bool IsRead { get; set; }
        [ProtoMember(13)]
        public string ReadBy { get; set; }
        public Vehicle Vehicle { get; set; }
        public Port Port { get; set; }
        public string VehicleCode
        {
            get
            {
                // Format turns a null Code into an empty string before Trim, so a vehicle without
                // a code yields empty rather than throwing.
                return this.Vehicle == null ? string.Empty : string.Format("{0}", this.Vehicle.Code).Trim();
            }
        }
        public Chauffeur Chauffeur { get; set; }
        public string ChauffeurName
        {
            get
            {
                // Trim drops the space left by a missing part: a first name with a null last name
                // gives just the first name, and both null give an empty string.
                return this.Chauffeur == null ? string.Empty : string.Format("{0} {1}", Chauffeur.FirstName, Chauffeur.LastName).Trim();
            }
        }
        public string VehicleFrom
        {
            get
            {
                return ChauffeurMessageFlag ? VehicleCode : CreatedBy;
            }
        }
        public string VehicleTo
        {
            get
            {
                return ChauffeurMessageFlag ? "" : VehicleCode;
            }
        }
        public string From
        {
            get
            {
                return ChauffeurMessageFlag ? ChauffeurName : CreatedBy;
            }
        }
        public string To
        {
            get
            {
                return ChauffeurMessageFlag ? "" : ChauffeurName;
            }
        }
        public string FormattedMessageDate
        {
            get
            {
                // The fixed culture makes the date and time separators slash and colon whatever
                // the current culture is; the output is day/month/two-digit year and 24-hour time.
                return string.Format(new System.Globalization.CultureInfo("en-Us"), "{0:dd/MM/yy HH:mm}", MessageDate);
            }
        }
    }
}
