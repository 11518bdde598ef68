/*
 * Protobuf contract subtype of BaseClass with no members of its own, whose Merge casts the
 * argument and then calls the base Merge.
 */
using Newtonsoft.Json;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
   [ProtoContract]
    public class ContractorInvoiceStatus:BaseClass
    {
       public override void Merge(BaseClass actualObject)
       {
           ContractorInvoiceStatus actual = (ContractorInvoiceStatus)actualObject;
           base.Merge(actualObject);
       }
    }
}
