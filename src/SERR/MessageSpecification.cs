/*
 * Message header fields: document ID, previous document ID, lodgment type and generation
 * timestamp. Unlike Reporter, it has no null wrapper, so an empty previous ID would serialize as
 * an empty element.
 */
using System;

namespace JalneNia.CommonClasses.SERR
{
    public class MessageSpecification
    {
        public string BusinessDocumentBusinessGeneratedId { get; set; }
        public string BusinessDocumentPreviousBusinessGeneratedId { get; set; }
        public string LodgmentTypeC { get; set; }
        public DateTime MessageTimestampGenerationDt { get; set; }
    }
}
