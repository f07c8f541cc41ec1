using System.Collections.Generic;
using System.ComponentModel;
using SOLLAVIA.BradeVia.BusinessEntities;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.Framework;

namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Importers
{
    /// <summary>
    /// Generic ancestor for all importer classes.
    /// </summary>
    public class BaseImporter : DisposableObject, IImporter
    {
        #region IImporter Members

        /// <summary>
        /// Basic import function.
        /// </summary>
        /// <param name="contentToImport">The text of the input file.</param>
        /// <param name="document">The data set that receives the imported rows.</param>
        /// <param name="row">The document row that the import creates.</param>
        /// <param name="worker">The worker that progress is reported to.</param>
        public virtual List<string> Import(string contentToImport,
            ref DSDocument document, ref DSDocument.DocumentRow row,
            ref BackgroundWorker worker)
        {
            // Collects error messages for the caller; an empty list is returned when there are
            // none.
            List<string> errors = new List<string>();

            // Split the lines of text and go through each of them.
            string[] lines = contentToImport.Split(new string[] { System.Environment.NewLine }, System.StringSplitOptions.None);

            // Only Environment.NewLine separates lines, so on Windows a lone "\n" stays inside a
            // line. StringSplitOptions.None keeps empty entries, so blank lines and a trailing
            // newline yield empty strings here.
            foreach (string line in lines)
            {
              

            }
            return errors;
        }

        #endregion
    }
}
