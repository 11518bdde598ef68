/*
 * Holds a document's generated id, the previous document's id and a lodgment type code.
 */
namespace JalneNia.CommonClasses.SERR
{
    public class DocumentSpecification
    {
        public string BusinessDocumentBusinessGeneratedId { get; set; }

        public string BusinessDocumentPreviousBusinessGeneratedId { get; set; }

        public string LodgmentTypeC { get; set; }
    }
}
