/*
 * Serializable airline record that adds only a name to the BaseClass fields.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class Airline : BaseClass
    {
        #region Property
        [ProtoMember(1)]
        public string AirlineName { get; set; }

        #endregion 
    }
}
