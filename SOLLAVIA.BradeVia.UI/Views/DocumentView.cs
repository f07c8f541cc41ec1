using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Unity;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.BusinessEntities.Enums;
using SOLLAVIA.BradeVia.UI.Common;

namespace SOLLAVIA.BradeVia.UI.Views
{
    /// <summary>
    /// The open conversion (ShellPresenter.PresentDocumentRow): its header and its items, editable,
    /// with the validation errors of rows and cells. In the report state it shows ReportView.
    /// </summary>
    public partial class DocumentView : UserControl
    {
        public DocumentView()
        {
            InitializeComponent();

            dataGridViewPostavke.AutoGenerateColumns = false;
            bindingSourceDocument.DataSource = Presenter.PresentDSDocument;
            // The items' source has their columns before the grid is shown (Mono binds the columns
            // only then); PresentData gives it the open conversion's items.
            bindingSourcePostavke.DataSource = Presenter.PresentDSDocument.DocumentItem;
        }

        private ShellPresenter Presenter
        {
            get { return Globals.Container.Resolve<ShellPresenter>(); }
        }

        public ReportView ReportView
        {
            get { return this.reportView; }
        }

        /// <summary>
        /// "StateDocument" shows the open conversion, "StateReport" its print preview with the rows
        /// the filter leaves.
        /// </summary>
        public void SetState(string state)
        {
            switch (state)
            {
                case "StateDocument":
                    {
                        PresentData();
                        panelDocument.Visible = true;
                        reportView.Visible = false;
                        break;
                    }
                case "StateReport":
                    {
                        zakljuciVnos();
                        List<DSDocument.DocumentItemRow> rows = new List<DSDocument.DocumentItemRow>();
                        foreach (DataRowView r in bindingSourcePostavke)
                            rows.Add((DSDocument.DocumentItemRow)r.Row);
                        reportView.PresentData(Presenter.PresentDocumentRow, rows);
                        reportView.Visible = true;
                        panelDocument.Visible = false;
                        break;
                    }
            }
        }

        private void PresentData()
        {
            DSDocument.DocumentRow document = Presenter.PresentDocumentRow;

            for (int i = 0; i < bindingSourceDocument.Count; i++)
            {
                if (((DataRowView)bindingSourceDocument[i]).Row == document)
                    bindingSourceDocument.Position = i;
            }
            // The header shows the row as it is now, also after its changes were rejected.
            bindingSourceDocument.ResetCurrentItem();
            bindingSourcePostavke.DataSource = ((DataRowView)bindingSourceDocument.Current).CreateChildView("Document_DocumentItem");
            textBoxVrstaIzvoza.Text = document.ExportType == (short)ExporterTypes.ISO20022 ? "ISO 20022" : "ZBSxml";
            listBoxNapakeUvoza.Items.Clear();
            if (Presenter.Napake != null)
                listBoxNapakeUvoza.Items.AddRange(Presenter.Napake.ToArray());
            listBoxNapakeUvoza.Visible = listBoxNapakeUvoza.Items.Count > 0;
            Presenter.PresentDocumentBO.ValidateData(document);
            prikaziNapake();
        }

        /// <summary>
        /// Shows the rows with errors, the rows without errors, both or none.
        /// </summary>
        public void filterRows(bool withErrors, bool withoutErrors)
        {
            string ids = "";

            foreach (DSDocument.DocumentItemRow row in Presenter.PresentDocumentRow.GetChildRows("Document_DocumentItem"))
            {
                if (row.HasErrors ? withErrors : withoutErrors)
                    ids += (ids == "" ? "'" : ",'") + row.ID + "'";
            }
            bindingSourcePostavke.Filter = withErrors && withoutErrors ? null : "Convert(ID, 'System.String') IN (" + (ids == "" ? "''" : ids) + ")";
            prikaziNapake();
        }

        /// <summary>
        /// Ends the edit in progress, so the data set holds what was typed.
        /// </summary>
        public void zakljuciVnos()
        {
            dataGridViewPostavke.EndEdit();
            bindingSourcePostavke.EndEdit();
            bindingSourceDocument.EndEdit();
        }

        /// <summary>
        /// True when there is nothing unsaved or the user agrees to discard it; the changes are
        /// then rejected.
        /// </summary>
        public bool checkRejectChanges()
        {
            zakljuciVnos();
            if (imaSpremembe())
            {
                if (MessageBox.Show("Pretvorba vsebuje neshranjene spremembe. Ali jih želite zavreči?", "Neshranjene spremembe", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return false;
                Presenter.PresentDSDocument.RejectChanges();
            }
            return true;
        }

        /// <summary>
        /// True when a row was added or deleted or holds a value other than the one read. Mono's
        /// bindings write the unchanged values back on validation, which leaves rows Modified.
        /// </summary>
        private bool imaSpremembe()
        {
            foreach (DataTable table in Presenter.PresentDSDocument.Tables)
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Deleted)
                        return true;
                    if (row.RowState == DataRowState.Modified)
                        foreach (DataColumn column in table.Columns)
                            if (!row[column, DataRowVersion.Original].Equals(row[column]))
                                return true;
                }
            return false;
        }

        /// <summary>
        /// Links the payer and the recipients again to the code-list rows with their IBAN, after the
        /// code list changed; with aValidiraj the conversion is validated again.
        /// </summary>
        public void updatePrejemnikRelations(bool aValidiraj)
        {
            DSDocument.DocumentRow document = Presenter.PresentDocumentRow;
            DSDocument.PrejemnikRow prejemnik = najdiPrejemnika(document.DebtorIBAN);

            if (document.PrejemnikRow != prejemnik)
                document.PrejemnikRow = prejemnik;
            foreach (DSDocument.DocumentItemRow row in document.GetChildRows("Document_DocumentItem"))
            {
                prejemnik = najdiPrejemnika(row.PoravnalniRacun);
                if (row.PrejemnikRow != prejemnik)
                    row.PrejemnikRow = prejemnik;
            }
            if (aValidiraj)
                Presenter.PresentDocumentBO.ValidateData(document);
            prikaziNapake();
        }

        /// <summary>
        /// The code-list row with this IBAN, null when the code list has none.
        /// </summary>
        private DSDocument.PrejemnikRow najdiPrejemnika(string iban)
        {
            DSDocument.PrejemnikRow prejemnik = Presenter.PresentDSDocument.GetPrejemnikRowByIBAN(iban);
            return prejemnik.ID != Guid.Empty ? prejemnik : null;
        }

        /// <summary>
        /// Puts the errors of the data rows on the header fields and on the grid's rows and cells.
        /// </summary>
        private void prikaziNapake()
        {
            DSDocument.DocumentRow document = Presenter.PresentDocumentRow;

            textBoxPlacnik.Text = document.PrejemnikRow != null ? document.PrejemnikRow["Naziv"].ToString() : "(ni v šifrantu)";
            buttonPlacnik.Visible = document.PrejemnikRow == null;
            labelNapakaGlave.Text = document.RowError;
            errorProvider1.SetError(textBoxPlacnik, document.GetColumnError("Debtor"));
            errorProvider1.SetError(textBoxDebtorIBAN, document.GetColumnError("DebtorIBAN"));
            errorProvider1.SetError(textBoxSteviloVrstic, document.GetColumnError("SteviloVrstic"));
            errorProvider1.SetError(textBoxSkupniZnesek, document.GetColumnError("SkupniZnesek"));
            errorProvider1.SetError(textBoxVrstaIzvoza, document.GetColumnError("ExportType"));
            GridErrors.Show(dataGridViewPostavke);
        }

        private void dataGridViewPostavke_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            updatePrejemnikRelations(true);
        }

        private void dataGridViewPostavke_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == columnPrejemnik.Index)
            {
                DSDocument.DocumentItemRow row = (DSDocument.DocumentItemRow)((DataRowView)dataGridViewPostavke.Rows[e.RowIndex].DataBoundItem).Row;
                e.Value = row.PrejemnikRow != null ? row.PrejemnikRow["Naziv"] : "(ni v šifrantu, dvoklik za vnos)";
            }
        }

        /// <summary>
        /// A recipient missing from the code list is entered there with its IBAN.
        /// </summary>
        private void dataGridViewPostavke_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == columnPrejemnik.Index)
            {
                DSDocument.DocumentItemRow row = (DSDocument.DocumentItemRow)((DataRowView)dataGridViewPostavke.Rows[e.RowIndex].DataBoundItem).Row;
                if (row.PrejemnikRow == null)
                    Presenter.View.ShowCodeListPrejemniki("P", row.PoravnalniRacun);
            }
        }

        /// <summary>
        /// A payer missing from the code list is entered there with its IBAN.
        /// </summary>
        private void buttonPlacnik_Click(object sender, EventArgs e)
        {
            Presenter.View.ShowCodeListPrejemniki("L", Presenter.PresentDocumentRow.DebtorIBAN);
        }

        private void textBoxGlava_Validated(object sender, EventArgs e)
        {
            // Mono validates every child on closing, also with no conversion open or a deleted one.
            if (Presenter.PresentDocumentRow == null || Presenter.PresentDocumentRow.RowState == DataRowState.Detached)
                return;
            bindingSourceDocument.EndEdit();
            updatePrejemnikRelations(true);
        }
    }
}
