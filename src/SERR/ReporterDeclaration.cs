/*
 * A reporter's declaration whose signing date goes to XML as a date only.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class ReporterDeclaration
    {
        public string StatementTypeC { get; set; }

        public bool StatementAcceptedI { get; set; }

        /// <summary>
        /// Hidden from XmlSerializer so only the string form below is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime SignatureD { get; set; }

        /// <summary>
        /// Written under the element name SignatureD as yyyy-MM-dd, so any time of day is lost;
        /// reading parses the text back into SignatureD.
        /// </summary>
        [System.Xml.Serialization.XmlElement("SignatureD")]
        public string SignatureDString
        {
            get => SignatureD.ToString("yyyy-MM-dd");
            set => SignatureD = System.DateTime.Parse(value);
        }

        public string SignatoryIdentifierT { get; set; }

        public string PersonUnstructuredNameFullNameT { get; set; }
    }
}
