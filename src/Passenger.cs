/*
 * Serializable passenger record tied to a client and an optional contact. It holds names, contact
 * details, preferences and references to vehicle type, chauffeur, priority and sensitivity
 * lookups. IIsSelected is implemented through an IsSelected flag that is not a protobuf member, so
 * selection state is not serialized. Merge copies a chosen set of fields from another Passenger
 * and then calls the base merge.
 */
using System;
using ProtoBuf;
using SLib;

namespace JalneNia.CommonClasses
{
  [ProtoContract]
  public class Passenger : BaseClass, IIsSelected
  {
    #region Properties

    [ProtoMember(1)]
    public long? RefClient { get; set; }
    [ProtoMember(2)]
    public string FirstName { get; set; }
    [ProtoMember(3)]
    public string LastName { get; set; }
    [ProtoMember(4)]
    public long? RefVehicleType { get; set; }
    [ProtoMember(5)]
    public long? RefChauffeur { get; set; }
    [ProtoMember(6)]
    public long? RefPassengerPriority { get; set; }
    [ProtoMember(7)]
    public long? RefPassengerSensitivityLevel { get; set; }
    [ProtoMember(8)]
    public long? RefContactTitle { get; set; }
    [ProtoMember(9)]
    public DateTime? StartDate { get; set; }
    [ProtoMember(10)]
    public bool IsPermanent { get; set; }
    [ProtoMember(11)]
    public string PhoneNo { get; set; }
    [ProtoMember(12)]
    public string Email { get; set; }
    [ProtoMember(13)]
    public string ChauffeurName { get; set; }
    /// <summary>
    /// A nested object, so protobuf-net writes it as a sub-message.
    /// </summary>
    [ProtoMember(14)]
    public AddressData AddressData { get; set; }
    [ProtoMember(15)]
    public string FrequentFlyerNo { get; set; }
    [ProtoMember(16)]
    public string SpecialInstructions { get; set; }
    [ProtoMember(17)]
    public long? RefCreditCardType { get; set; }
    [ProtoMember(18)]
    public bool IsFrequentFlyer { get; set; }
    [ProtoMember(19)]
    public string CRNNumber { get; set; }
    [ProtoMember(20)]
    public string ContactTitleDescription { get; set; }
    [ProtoMember(21)]
    public long? RefContact { get; set; }
    [ProtoMember(22)]
    public long? RefSensitivityLevel { get; set; }
    [ProtoMember(23)]
    public short PassengerAge { get; set; }
    [ProtoMember(24)]
    public string PassengerGender { get; set; }
    [ProtoMember(25)]
    public string PassengerUQEmail { get; set; }
    [ProtoMember(26)]
    public bool PassengerUnder18 { get; set; }
    [ProtoMember(27)]
    public string PassengerMobileAustralia { get; set; }
    [ProtoMember(28)]
    public string MiddleName { get; set; }
    [ProtoMember(29)]
    public string NativeLanguage { get; set; }

    #endregion
    #region Members

    public bool IsSelected { get; set; }

    #endregion

    /// <summary>
    /// Casts first, so another BaseClass type throws InvalidCastException and a null argument
    /// throws NullReferenceException at the first read. ChauffeurName, AddressData,
    /// SpecialInstructions, RefCreditCardType, CRNNumber, ContactTitleDescription, MiddleName,
    /// NativeLanguage and IsSelected are not copied and keep this object's values.
    /// </summary>
    public override void Merge(BaseClass actualObject)
    {
      Passenger p = (Passenger)actualObject;
      this.RefVehicleType = p.RefVehicleType;
      this.RefChauffeur = p.RefChauffeur;
      this.RefPassengerPriority = p.RefPassengerPriority;
      this.RefPassengerSensitivityLevel = p.RefPassengerSensitivityLevel;
      this.RefContactTitle = p.RefContactTitle;
      this.RefClient = p.RefClient;
      this.RefContact = p.RefContact;
      this.RefSensitivityLevel = p.RefSensitivityLevel;
      this.FirstName = p.FirstName;
      this.LastName = p.LastName;
      this.StartDate = p.StartDate;
      this.FrequentFlyerNo = p.FrequentFlyerNo;
      this.IsPermanent = p.IsPermanent;
      this.Email = p.Email;
      this.PhoneNo = p.PhoneNo;
      this.IsFrequentFlyer = p.IsFrequentFlyer;
      this.PassengerAge = p.PassengerAge;
      this.PassengerGender = p.PassengerGender;
      this.PassengerUQEmail = p.PassengerUQEmail;
      this.PassengerMobileAustralia = p.PassengerMobileAustralia;
      this.PassengerUnder18 = p.PassengerUnder18;
      base.Merge(actualObject);
    }
  }
}
