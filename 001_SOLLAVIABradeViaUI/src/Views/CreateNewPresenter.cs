using System.Text;
using SOLLAVIA.BradeVia.Framework;
using SOLLAVIA.BradeVia.BusinessObjects.Document;
using SOLLAVIA.BradeVia.BusinessEntities.Enums;

namespace SOLLAVIA.BradeVia.UI.Views
{
    public class CreateNewPresenter : Presenter<ICreateNewView>
    {
        public void ValidateInputFile(string file)
        {
            string[] errors;
            DocumentBO bo = new DocumentBO();

            // Input files are read as Windows-1250, so Central European characters are decoded
            // from that code page.
            errors = bo.ValidateImportFile(file, ImporterTypes.NPIDO, Encoding.GetEncoding("Windows-1250"));

            base.View.PresentErrors(errors);
        }
    }
}
