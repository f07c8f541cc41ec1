using System.Collections.Generic;
using System.ComponentModel;
using SOLLAVIA.BradeVia.BusinessEntities.Document;

namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters
{
    /// <summary>
    /// Writes a document out as the content of an output file.
    /// </summary>
    public interface IExporter
    {
        List<string> Export(ref DSDocument aDoc, ref DSDocument.DocumentRow docRow, out string xmlContent, ref BackgroundWorker worker);
    }
}
