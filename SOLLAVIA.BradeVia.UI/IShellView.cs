using SOLLAVIA.BradeVia.Framework;

namespace SOLLAVIA.BradeVia.UI
{
    /// <summary>
    /// What ShellPresenter calls on the main window.
    /// </summary>
    public interface IShellView : IView
    {
        string GetState();
        void ZakljuciVnos();
        void ShowStartScreen();
        void ShowDocumentScreen();
        void ShowReportScreen();
        void ShowCreateNew();
        void ShowSettings();
        void ShowCodeListPrejemniki(string aVrsta, string aNovIBAN);
        void ShowCodeListPrevajalnaNameni();
        void ShowCodeListNameni();
        void Close();
    }
}
