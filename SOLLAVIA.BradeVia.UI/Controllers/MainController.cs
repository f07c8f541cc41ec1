/*
 * Resolves a DocumentController from the shared Unity container on each call and, for the Prazno
 * type, sets its document, importer and exporter types; any other document type only replaces
 * Document with the resolved controller.
 */
using SOLLAVIA.BradeVia.BusinessEntities.Enums;
using SOLLAVIA.BradeVia.UI.Common;
using Unity;

namespace SOLLAVIA.BradeVia.UI.Controllers
{
    public class MainController
    {
        public DocumentController Document { get; set; }

        public void CreateNewDocument(DocumentTypes documentType, ExporterTypes exporterType)
        {
            this.Document = Globals.Container.Resolve<DocumentController>();

            switch (documentType)
            {
                case DocumentTypes.Prazno:
                    {
                        this.Document.DocumentType = DocumentTypes.Prazno;
                        // The importer is fixed to NPIDO, whatever exporter is passed in.
                        this.Document.ImporterType = ImporterTypes.NPIDO;
                        this.Document.ExporterType = exporterType;

                        break;
                    }
            }
        }
    }
}
