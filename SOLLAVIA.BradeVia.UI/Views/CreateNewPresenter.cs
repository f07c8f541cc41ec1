/*
 * Checks and imports an input file for the new-conversion view. ValidateInputFile only reports
 * problems. ImportFile loads the file into the shell's shared DSDocument and, on success, records
 * the imported document row on the shell. Both read the file as Windows-1250 text with the NPIDO
 * importer.
 */
using System.ComponentModel;
using System.Text;
using SOLLAVIA.BradeVia.Framework;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.BusinessObjects.Document;
using SOLLAVIA.BradeVia.BusinessEntities.Enums;
using SOLLAVIA.BradeVia.UI.Common;
using SOLLAVIA.BradeVia.UI.Controllers;
using Unity;

namespace SOLLAVIA.BradeVia.UI.Views
{
    public class CreateNewPresenter : Presenter<ICreateNewView>
    {
        public void ValidateInputFile(string file)
        {
            string[] errors;
            DocumentBO bo = new DocumentBO();

            errors = bo.ValidateImportFile(file, ImporterTypes.NPIDO, Encoding.GetEncoding("Windows-1250"));

            // The view enables OK only when this array is empty.
            base.View.PresentErrors(errors);
        }

        /// <summary>
        /// Imports the file into the shell's data set; false, with the errors shown, when it gave
        /// no conversion.
        /// </summary>
        public bool ImportFile(string file)
        {
            ShellPresenter shell = Globals.Container.Resolve<ShellPresenter>();
            MainController controller = Globals.Container.Resolve<MainController>();
            DSDocument document = shell.PresentDSDocument;
            DSDocument.DocumentRow docRow = null;
            // The worker is only handed to ImportFile with progress reporting on; it is not
            // started here.
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;

            // This sets controller.Document with importer NPIDO, which the import below reads.
            controller.CreateNewDocument(DocumentTypes.Prazno, ExporterTypes.None);
            shell.Napake = shell.PresentDocumentBO.ImportFile(file, Encoding.GetEncoding("Windows-1250"), controller.Document.ImporterType, ref document, ref docRow, ref worker);
            // A null docRow means the import produced no document. The errors are shown and the
            // shell's current row is left as it was.
            if (docRow == null)
            {
                base.View.PresentErrors(shell.Napake.ToArray());
                return false;
            }
            shell.PresentDocumentRow = docRow;
            return true;
        }
    }
}
