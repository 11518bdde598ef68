/*
 * Named configuration value whose full name combines a Section with a short name, such as
 * "Booking.Timeout". CommonCache looks values up by that combined name, ignoring case. Only Name
 * and Value are protobuf members, so SectionType is not carried through serialization.
 */
using System;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
  [ProtoContract]
  public class Parameter : BaseClass
  {
    #region Constant
    
    public const int MaxNameLength = 64;
    public const int MaxValueLength = 255;

    #endregion

    #region Members

    /// <summary>
    /// A member's ToString gives the prefix used in lookups, so renaming a member changes which
    /// stored names it matches.
    /// </summary>
    public enum Section
    {
      Constant,
      Scheduler,
      Autoscheduler,
      CronJob,
      Billing,
      Common,
      AssetManagement,
      Maintenance,
      ClientOverview,
      PlanningManager,
      Job,
      Technician,
      Contract,
      BCP,
      Booking,
      CreditCard,
      JalneNia,
      WebPortal,
      WebPortalCA,
      ClientPortal,
      SendSMS,
      ValetOverview,
      Import,
      RatingSMS,
      CYVARELBOOKINGSMS,
      SendEmailNotification,
      ContactUs,
      Dispatch,
      NewTaxInvoice,
      Invoice,
      HereMap,
      CCAPI,
      CCAPIEP,
      CONTRTR,
      EXCESSBOOKINGSMS,
      GSRBOOKINGS,
      EXCESSCYVARELBOOKINGSMS
    }

    #endregion


    #region Properties_Database
    
    [ProtoMember(1)]
    public string Name { get; set; }
    [ProtoMember(2)]
    public string Value { get; set; }
    
    #endregion

    public Section SectionType { get; set; }
    
    public string GetNameForDatabase()
    {
      // Upper-cases both parts, so Section.Booking with "Timeout" gives "BOOKING.TIMEOUT". A null
      // Name throws NullReferenceException.
      return string.Format("{0}.{1}", SectionType.ToString().ToUpper(), Name.ToUpper());
    }
  }
}
