using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Unity;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.BusinessEntities.Enums;
using SOLLAVIA.BradeVia.UI.Common;

namespace SOLLAVIA.BradeVia.UI
{
    /// <summary>
    /// Shows the progress of the export of the open conversion into the given file. The export
    /// runs on a background worker; its errors are left in err for the caller.
    /// </summary>
    public partial class IzvozNapredek : Form
    {
        private string _file;
        public List<string> err;

        public IzvozNapredek(string file)
        {
            InitializeComponent();
            _file = file;
        }

        private void IzvozNapredek_Shown(object sender, EventArgs e)
        {
            backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            ShellPresenter presenter = Globals.Container.Resolve<ShellPresenter>();
            DSDocument document = presenter.PresentDSDocument;
            DSDocument.DocumentRow docRow = presenter.PresentDocumentRow;
            BackgroundWorker worker = (BackgroundWorker)sender;

            err = presenter.PresentDocumentBO.ExportFile(ref document, ref docRow, _file, (ExporterTypes)docRow.ExportType, ref worker);
            e.Cancel = worker.CancellationPending;
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = Math.Min(e.ProgressPercentage, progressBar1.Maximum);
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                err = new List<string>(new string[] { e.Error.Message });
            else if (e.Cancelled)
                err = new List<string>(new string[] { "Izvoz je bil prekinjen." });
            else if (err == null)
                // The export saved the conversion, so its changes are no longer pending.
                Globals.Container.Resolve<ShellPresenter>().PresentDSDocument.AcceptChanges();
            Close();
        }

        private void buttonPrekini_Click(object sender, EventArgs e)
        {
            backgroundWorker1.CancelAsync();
        }
    }
}
