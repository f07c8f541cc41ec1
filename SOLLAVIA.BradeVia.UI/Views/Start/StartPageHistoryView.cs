using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Unity;
using SOLLAVIA.BradeVia.BusinessEntities.Document;

namespace SOLLAVIA.BradeVia.UI.Views.Start
{
    /// <summary>
    /// History of the saved conversions. A double-click opens one in the document screen; the
    /// button deletes the selected one.
    /// </summary>
    public partial class StartPageHistoryView : UserControl
    {
        private ShellPresenter _presenter;

        public StartPageHistoryView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unity sets this at injection. The list shows the saved conversions of the presenter's
        /// data set, newest first; the data set is refilled in place, so the list stays current.
        /// </summary>
        [Dependency]
        public ShellPresenter Presenter
        {
            get { return _presenter; }
            set
            {
                _presenter = value;
                this.bindingSourceZgodovina.DataSource = new DataView(_presenter.PresentDSDocument.Document, "", "DateCreated DESC", DataViewRowState.Unchanged | DataViewRowState.ModifiedCurrent);
            }
        }

        private DSDocument.DocumentRow SelectedDocument(int index)
        {
            return (DSDocument.DocumentRow)((DataRowView)this.bindingSourceZgodovina[index]).Row;
        }

        private void dataGridViewZgodovina_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column headers has no row.
            if (e.RowIndex < 0)
                return;
            // As with a new conversion, unsaved changes of the open one must be dismissed first;
            // the row is read before, as dismissing them may change the list.
            DSDocument.DocumentRow izbrana = SelectedDocument(e.RowIndex);
            if ((Presenter.View as ShellView).DocumentView.checkRejectChanges())
            {
                Presenter.PresentDocumentRow = izbrana;
                // A saved conversion has no import errors of its own.
                Presenter.Napake = new List<string>();
                Presenter.OnShowDocumentScreen();
            }
        }

        private void qButtonPobrisi_Click(object sender, EventArgs e)
        {
            if (this.bindingSourceZgodovina.Current == null)
                return;
            if (MessageBox.Show("Ali resnično želite pobrisati izbrano pretvorbo?", "Potrditev brisanja", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Presenter.DeleteDocument(SelectedDocument(this.bindingSourceZgodovina.Position));
            }
        }

        /// <summary>
        /// A conversion that was never exported has DatumIzvoza DateTime.MinValue: shown empty.
        /// </summary>
        private void dataGridViewZgodovina_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value is DateTime && (DateTime)e.Value == DateTime.MinValue)
            {
                e.Value = "";
                e.FormattingApplied = true;
            }
        }
    }
}
