/*
 * Serializable contact record that can point to a client, contractor, supplier, user, chauffeur or
 * facility through nullable references. It also carries address, phone, name and portal login
 * fields. Merge copies values from another Contact onto this one and then calls the base merge.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
  [ProtoContract]
  public class Contact : BaseClass
  {
    #region Properties

    [ProtoMember(1)]
    public long? RefClient { get; set; }
    [ProtoMember(2)]
    public long? RefContractor { get; set; }
    [ProtoMember(3)]
    public long? RefSupplier { get; set; }
    [ProtoMember(4)]
    public long? RefUser { get; set; }
    [ProtoMember(5)]
    public long? RefChauffeur { get; set; }
    [ProtoMember(6)]
    public long? RefContactTitle { get; set; }
    [ProtoMember(7)]
    public long? RefFacility { get; set; }
    [ProtoMember(8)]
    public string ContactName { get; set; }
    [ProtoMember(9)]
    public string Address1 { get; set; }
    [ProtoMember(10)]
    public string Address2 { get; set; }
    [ProtoMember(11)]
    public string PostCode { get; set; }
    [ProtoMember(12)]
    public string PhoneNo { get; set; }
    [ProtoMember(13)]
    public string MobileNo { get; set; }
    [ProtoMember(14)]
    public string Email { get; set; }
    [ProtoMember(15)]
    public string FascimileNo { get; set; }
    [ProtoMember(16)]
    public bool BillingFlag { get; set; }
    [ProtoMember(17)]
    public bool IsRegular { get; set; }
    [ProtoMember(18)]
    public string Login { get; set; }
    [ProtoMember(19)]
    public string Password { get; set; }
    [ProtoMember(20)]
    public bool PortalInvoices { get; set; }
    [ProtoMember(21)]
    public long? RefContactRole { get; set; }
    [ProtoMember(22)]
    public bool IsAdult { get; set; }
    /// <summary>
    /// DateOfBirth is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather
    /// than null.
    /// </summary>
    [ProtoMember(23)]
    public DateTime DateOfBirth { get; set; }
    [ProtoMember(24)]
    public string TempPassword { get; set; }
    [ProtoMember(25)]
    public string FirstName { get; set; }            
    [ProtoMember(26)]
    public string LastName { get; set; }
    [ProtoMember(27)]
    public bool IsPrimaryContact { get; set; }
    [ProtoMember(28)]
    public string ApiKey { get; set; }

    #endregion

    /// <summary>
    /// Casts first, so another BaseClass type throws InvalidCastException and a null argument
    /// throws NullReferenceException at the first read. Login, Password, TempPassword, ApiKey and
    /// RefFacility are not copied, so they keep this object's values.
    /// </summary>
    public override void Merge(BaseClass actualObject)
    {
      Contact c = (Contact)actualObject;
      this.RefContactTitle = c.RefContactTitle;
      this.RefContractor = c.RefContractor;
      this.RefContactRole = c.RefContactRole;
      this.RefClient = c.RefClient;
      this.RefContractor = c.RefContractor;
      this.RefSupplier = c.RefSupplier;
      this.RefContactRole = c.RefContactRole;
      this.RefUser = c.RefUser;
      this.RefChauffeur = c.RefChauffeur;
      this.RefContactTitle = c.RefContactTitle;
      this.ContactName = c.ContactName;
      this.Address1 = c.Address1;
      this.Address2 = c.Address2;
      this.PostCode = c.PostCode;
      this.PhoneNo = c.PhoneNo;
      this.MobileNo = c.MobileNo;
      this.Email = c.Email;
      this.FascimileNo = c.FascimileNo;
      this.BillingFlag = c.BillingFlag;
      this.IsRegular = c.IsRegular;      
      this.PortalInvoices = c.PortalInvoices;
      this.IsAdult = c.IsAdult;
      this.DateOfBirth = c.DateOfBirth;
      this.FirstName = c.FirstName;
      this.LastName = c.LastName;
      this.IsPrimaryContact = c.IsPrimaryContact;

      // Runs after all the Contact fields are assigned, so the base members are merged last.
      base.Merge(actualObject);
    }
  }
}
