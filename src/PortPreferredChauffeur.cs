/*
 * Protobuf record linking optional port, chauffeur and passenger references with a chauffeur name,
 * plus Chauffeur and Port objects that carry no ProtoMember attribute and so are not serialised.
 */
using Newtonsoft.Json;
using ProtoBuf;

namespace JalneNia.CommonClasses
{
    [ProtoContract]
    public class PortPreferredChauffeur : BaseClass
    {
        [ProtoMember(1)]
        public long? RefPort { get; set; }

        [ProtoMember(2)]
        public long? RefChauffeur { get; set; }

        [ProtoMember(3)]
        public long? RefPassenger { get; set; }

        [ProtoMember(4)]
        public string ChauffeurName { get; set; }


        public Chauffeur Chauffeur { get; set; }

        public Port Port { get; set; }


        public override void Merge(BaseClass actualObject)
        {
            PortPreferredChauffeur actual = (PortPreferredChauffeur)actualObject;
            // Copies the three references and the inherited IsActive, but not ChauffeurName,
            // Chauffeur or Port, which keep this object's values.
            this.RefPort = actual.RefPort;
            this.RefChauffeur = actual.RefChauffeur;
            this.RefPassenger = actual.RefPassenger;
            this.IsActive = actual.IsActive;
            base.Merge(actualObject);
        }
    }
}
