using SOLLAVIA.BradeVia.BusinessEntities.Enums;

namespace SOLLAVIA.BradeVia.UI.Controllers
{
    /// <summary>
    /// Holds the chosen document, importer and exporter types; setting them runs no other code.
    /// </summary>
    public class DocumentController
    {
        public DocumentTypes DocumentType { get; set; }

        public ImporterTypes ImporterType { get; set; }

        public ExporterTypes ExporterType { get; set; }
    }
}
