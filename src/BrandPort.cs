/*
 * Holds two nullable references, contact strings, merchant credential strings, keys and a
 * certificate byte array as a protobuf contract on top of BaseClass. Merge copies selected fields
 * from another instance onto this one and then calls the base Merge.
 */
using Newtonsoft.Json;
using ProtoBuf;


namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class BrandPort : BaseClass
    {
        [ProtoMember(1)]
        public long? RefBrand { get; set; }

        [ProtoMember(2)]
        public long? RefPort { get; set; }

        [ProtoMember(3)]
        public string PortEmail { get; set; }

        [ProtoMember(4)]
        public string PortPhone { get; set; }

        [ProtoMember(5)]
        public string MerchantId { get; set; }

        [ProtoMember(6)]
        public string MerchantUser { get; set; }

        [ProtoMember(7)]
        public string MerchantPassword { get; set; }

        [ProtoMember(8)]
        public string FaxNo { get; set; }

        [ProtoMember(9)]
        public string MerchantCode { get; set; }

        [ProtoMember(10)]
        public string APIKey { get; set; }

        [ProtoMember(11)]
        public string MerchantAccount { get; set; }

        [ProtoMember(12)]
        public string ClientKey { get; set; }

        [ProtoMember(13)]
        public string PublicKey { get; set; }

        [ProtoMember(14)]
        public byte[] Certificate { get; set; }

        [ProtoMember(15)]
        public string StoreReference { get; set; }

        public override void Merge(BaseClass actualObject)
        {
            // The cast throws InvalidCastException for another BaseClass subtype; a null argument
            // passes the cast but fails with NullReferenceException on the first property read.
            BrandPort actual = (BrandPort)actualObject;

            // RefPort, PortEmail, PortPhone, FaxNo and Certificate are not copied, so they keep
            // this object's values after a merge.
            this.RefBrand = actual.RefBrand;
            this.MerchantId = actual.MerchantId;
            this.MerchantUser = actual.MerchantUser;
            this.MerchantPassword = actual.MerchantPassword;
            this.MerchantCode = actual.MerchantCode;
            this.APIKey = actual.APIKey;
            this.MerchantAccount = actual.MerchantAccount;
            this.ClientKey = actual.ClientKey;
            this.PublicKey = actual.PublicKey;
            this.StoreReference = actual.StoreReference;
            base.Merge(actualObject);
        }


    }
}
