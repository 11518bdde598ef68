/*
 * Message sent to chauffeurs of a port, with an optional expiry date, serialized through tags 1 to
 * 3.
 */
using ProtoBuf;
using SLib;
using System;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class ChauffeurGroupMessage : BaseClass
    {
        #region Constructor
        #endregion

        #region Properties
            [ProtoMember(1)]
        public string MessageText { get; set; }
            [ProtoMember(2)]
        public DateTime? MessageExpiryDate { get; set; }
            [ProtoMember(3)]
        public long? RefPort { get; set; }
         #endregion


        public override string ToString()
        {
            // Text "Hi" and port 5 give "GroupMessage :Hi , For PortId: 5"; a null RefPort leaves
            // the id blank.
            return string.Format("GroupMessage :{0} , For PortId: {1}", MessageText, RefPort);
        }
    }
}
