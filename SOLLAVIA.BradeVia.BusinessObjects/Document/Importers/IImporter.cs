using System.Collections.Generic;
using System.ComponentModel;
using SOLLAVIA.BradeVia.BusinessEntities.Document;

namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Importers
{
    /// <summary>
    /// Reads the content of an input file into a document.
    /// </summary>
    public interface IImporter
    {
        List<string> Import(string contentToImport, ref DSDocument document, ref DSDocument.DocumentRow row, ref BackgroundWorker worker);
    }
}
