using SLib;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    /// <summary>
    /// Represents supplier bank account object.
    /// </summary>
    [ProtoContract]
    public class SupplierBankAccount : BaseClass
    {
        /// <summary>
        /// Represents the supplier reference id column.
        /// </summary>
        [ProtoMember(1)]
        public long? RefSupplier { get; set; }

        /// <summary>
        /// Represents the supplier bank account BSB column.
        /// </summary>
        [ProtoMember(2)]
        public string BSB { get; set; }

        /// <summary>
        /// Represents the supplier bank account name column.
        /// </summary>
        [ProtoMember(3)]
        public string AccountName { get; set; }

        /// <summary>
        /// Represents the supplier bank account number column.
        /// </summary>
        [ProtoMember(4)]
        public string AccountNumber { get; set; }
    }
}
