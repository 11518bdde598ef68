/*
 * Seller record with entity ID, non-individual details, contact details and lists of addresses and
 * domestic financial identifiers; a null list would be omitted by XmlSerializer.
 */
using System.Collections.Generic;

namespace JalneNia.CommonClasses.SERR
{
    public class Seller
    {
        public string EntityId { get; set; }
        public NonIndividual NonIndividual { get; set; }
        public List<SellerAddress> SellerAddressCollection { get; set; }
        public SellerContactDetails ContactDetails { get; set; }
        public List<DomesticFinancialIdentifiers> DomesticFinancialIdentifiersCollection { get; set; }
    }
}
