/*
 * Protobuf record of a stored payment card: account, card-type, passenger and brand-port
 * references, card details, holder names, tax-invoice and default flags, and nested Passenger and
 * Client objects. Merge copies the holder and contact fields from another instance and then calls
 * the base Merge.
 */
using System;
using Newtonsoft.Json;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class CreditCard : BaseClass
    {
        [ProtoMember(1)]
        public Nullable<long> RefClientAccount { get; set; }

        [ProtoMember(2)]
        public Nullable<long> RefCardType { get; set; }

        [ProtoMember(3)]
        public string CreditCardNumber { get; set; }

        [ProtoMember(4)]
        public string NameOnCard { get; set; }

        [ProtoMember(5)]
        public string ExpiryMonth { get; set; }

        [ProtoMember(6)]
        public string ExpiryYear { get; set; }

        [ProtoMember(7)]
        public Nullable<long> RefPassenger { get; set; }

        [ProtoMember(8)]
        public string CRNNumber { get; set; }

        [ProtoMember(9)]
        public bool IsRegistered { get; set; }

        /// <summary>
        /// Passenger is serialised in full as member 10 next to RefPassenger; nothing in this class
        /// keeps RefPassenger equal to the nested object's Id.
        /// </summary>
        [ProtoMember(10)]
        public Passenger Passenger { get; set; }

        [ProtoMember(11)]
        public Nullable<long> RefBrandPort { get; set; }

        [ProtoMember(12)]
        public bool IsDefault { get; set; }

        [ProtoMember(13)]
        public Client Client { get; set; }

        [ProtoMember(14)]
        public string Email { get; set; }

        [ProtoMember(15)]
        public bool IsRequiredTaxInvoice { get; set; }

        [ProtoMember(16)]
        public string FrequentFlyerNumber { get; set; }

        [ProtoMember(17)]
        public Nullable<long> RefTitle { get; set; }

        [ProtoMember(18)]
        public string FirstName { get; set; }

        [ProtoMember(19)]
        public string LastName { get; set; }

        [ProtoMember(20)]
        public string AuthorisedPerson { get; set; }

        [ProtoMember(21)]
        public string CompanyPosition { get; set; }

        [ProtoMember(22)]
        public string ISOCurrencyCode { get; set; }

        [ProtoMember(23)]
        public bool IsThreeDS2Disabled { get; set; }


        public override void Merge(BaseClass actualObject)
        {
            // Throws InvalidCastException when given another BaseClass subtype.
            CreditCard actual = (CreditCard)actualObject;
            // Only these ten fields are taken from the source; card number, expiry, CRNNumber,
            // every reference Id except RefTitle, IsRegistered, IsDefault, IsThreeDS2Disabled and
            // the nested Passenger and Client keep this object's values.
            this.RefTitle = actual.RefTitle;
            this.Email = actual.Email;
            this.IsRequiredTaxInvoice = actual.IsRequiredTaxInvoice;
            this.NameOnCard = actual.NameOnCard;
            this.FrequentFlyerNumber = actual.FrequentFlyerNumber;
            this.FirstName = actual.FirstName;
            this.LastName = actual.LastName;
            this.AuthorisedPerson = actual.AuthorisedPerson;
            this.CompanyPosition = actual.CompanyPosition;
            this.ISOCurrencyCode = actual.ISOCurrencyCode;
            

            base.Merge(actualObject);
        }

    }
}
