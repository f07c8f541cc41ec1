using System;
using System.Data;
using System.Windows.Forms;
using Equin.ApplicationFramework;
using Unity;
using Qios.DevSuite.Components;
using SOLLAVIA.BradeVia.Framework;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.BusinessEntities.Enums;
using SOLLAVIA.BradeVia.BusinessObjects.CodeLists;
using SOLLAVIA.BradeVia.BusinessObjects.Document.Validators;
using SOLLAVIA.BradeVia.UI.Common;

namespace SOLLAVIA.BradeVia.UI.Views.CodeList
{
    public partial class PrejemnikiView : View<DSDocument>, IPrejemnikiView
    {
        private BindingListView<DataRowView> _bindingListView = null;

        public PrejemnikiView()
        {
            InitializeComponent();

            InitializeDataGlava();
        }

        #region SetPresenter

        protected override void SetViewPresenter()
        {
            Presenter = Globals.Container.Resolve<PrejemnikiPresenter>();
        }

        #endregion

        #region IDataView

        public void PresentData(DSDocument data)
        {
            if (data != null)
            {
                SetBindings(data);
            }
        }

        public DSDocument GetData()
        {
            // The data set is reached through the current row, so a current row must exist when
            // this is called.
            return (DSDocument)((DataRowView)this.BindingSource.Current).DataView.Table.DataSet;
        }

        #endregion

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void buttonInsert_Click(object sender, EventArgs e)
        {
            // AddNew puts the new row last; column 1 of it is then focused and put into edit mode.
            // A reference part still being typed is committed first, as committing its bank
            // resets the parts' list.
            dataGridViewDeliSklicev.EndEdit();
            bindingSourceDeliSklicev.EndEdit();
            BindingSource.AddNew();
            this.dataGridViewGlava.CurrentCell = this.dataGridViewGlava[1, BindingSource.Count - 1];
            dataGridViewGlava.BeginEdit(true);
        }

        /// <summary>
        /// Adds a reference part to the selected bank; the part being typed and then the bank row
        /// are committed first, so that the part is kept and the new one is linked to the bank.
        /// (Mono's grid adds a second, empty row when its new-row placeholder is entered, so rows
        /// are added through the binding sources.)
        /// </summary>
        private void buttonInsertDeliSklicev_Click(object sender, EventArgs e)
        {
            if (BindingSource.Current == null)
                return;
            dataGridViewDeliSklicev.EndEdit();
            bindingSourceDeliSklicev.EndEdit();
            BindingSource.EndEdit();
            BindingSource.ResetBindings(false);
            // A new bank's parts are a new list, whose fields the grid's columns bind to only
            // when the grid gets its source again (as in SetBindings).
            dataGridViewDeliSklicev.DataSource = null;
            dataGridViewDeliSklicev.DataSource = bindingSourceDeliSklicev;
            bindingSourceDeliSklicev.AddNew();
            this.dataGridViewDeliSklicev.CurrentCell = this.dataGridViewDeliSklicev[0, bindingSourceDeliSklicev.Count - 1];
            dataGridViewDeliSklicev.BeginEdit(true);
        }

        /// <summary>
        /// A reference part being typed is committed when the parts' grid is left (for another
        /// bank, say), so that it stays with its bank. The first part is then made current, as
        /// Mono's grid moves to the old position in the next bank's parts, which may hold fewer.
        /// </summary>
        private void dataGridViewDeliSklicev_Leave(object sender, EventArgs e)
        {
            dataGridViewDeliSklicev.EndEdit();
            bindingSourceDeliSklicev.EndEdit();
            bindingSourceDeliSklicev.Position = 0;
        }

        private void SaveData()
        {
            if (!ValidateData())
            {
                MessageBox.Show("Podatki niso pravilni, zato shranjevanje ni mogoče.", "Opozorilo");
                // Under Mono no control has the keyboard after the box closes.
                ActiveControl.Focus();
                return;
            }

            string[] errors = ((PrejemnikiPresenter)Presenter).OnViewSave();

            if (errors.Length > 0)
            {
                QInformationBox info = new QInformationBox("Obvestilo");

                // The message reads three entries: insert, update and delete errors, in that
                // order.
                info.Text = "Napaka Vnos: " + errors[0].ToString() + ", Napaka Spremeni: " + errors[1].ToString() + ", Napaka Izbriši " + errors[2].ToString();

                info.Buttons.Clear();
                // With closing and resizing disabled, the "Nadaljuj" button is the way to dismiss
                // the box.
                info.Buttons.Add(new QInformationBoxButton("Nadaljuj", new QBalloonButtonClickHandler(info.OnCloseClick)));

                info.CanClose = false;
                info.CanSize = false;
                info.ShowIcon = false;

                info.Show();
            }
            else
            {
                MessageBox.Show("Uspešno ste posodobili šifrant!", "Potrditev posodabljanja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // ShellView relinks the open document's payer and recipients after an OK.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// IBAN of a new row that the list starts with (a payer or recipient missing from the
        /// code list); null opens the list without it.
        /// </summary>
        public string iNovIBAN = null;

        /// <summary>
        /// BankaPlacnikPrejemnik of the rows this list shows and adds: "L", "B" or "P".
        /// </summary>
        private string _vrsta;

        /// <summary>
        /// state is a PrejemnikTypes name. The list shows only rows of that type; banks also show
        /// their BIC and reference parts (DeliSklicev), the others the bank of their account.
        /// </summary>
        public override void SetState(string state)
        {
            PrejemnikTypes vrsta = (PrejemnikTypes)Enum.Parse(typeof(PrejemnikTypes), state);
            _vrsta = ((char)vrsta).ToString();
            switch (vrsta)
            {
                case PrejemnikTypes.Lokalni:
                    Text = "Šifrant - Podatki o plačniku";
                    break;
                case PrejemnikTypes.Banka:
                    Text = "Šifrant - Banke";
                    break;
                default:
                    Text = "Šifrant - Prejemniki";
                    break;
            }
            BindingSource.Filter = "BankaPlacnikPrejemnik = '" + _vrsta + "'";
            panelDeliSklicev.Visible = (_vrsta == "B");
            columnBIC.Visible = (_vrsta == "B");
            columnNadrejeniID.Visible = (_vrsta != "B");
        }

        protected override void SetBindings(DSDocument data)
        {
            data.Prejemnik.TableNewRow += new DataTableNewRowEventHandler(Prejemnik_TableNewRow);
            data.DeliSklicev.TableNewRow += new DataTableNewRowEventHandler(DeliSklicev_TableNewRow);
            columnNadrejeniID.DataSource = new DataView(data.Prejemnik, "BankaPlacnikPrejemnik = 'B'", "Naziv", DataViewRowState.CurrentRows);

            base.SetBindings(data);
            // Mono's grid binds its columns to the list's fields when its source is set, and the
            // reference parts get their fields only now.
            dataGridViewDeliSklicev.DataSource = null;
            dataGridViewDeliSklicev.DataSource = bindingSourceDeliSklicev;

            if (iNovIBAN != null)
            {
                ((DataRowView)BindingSource.AddNew())["IBAN"] = iNovIBAN;
            }
        }

        /// <summary>
        /// A row added in the grid or by buttonInsert gets its ID and this list's type.
        /// </summary>
        private void Prejemnik_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            e.Row["ID"] = Guid.NewGuid();
            e.Row["BankaPlacnikPrejemnik"] = _vrsta;
        }

        /// <summary>
        /// A new reference part starts with empty keys instead of nulls, so that it can be
        /// committed and the validator reports what is missing.
        /// </summary>
        private void DeliSklicev_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            e.Row["PEBanke"] = "";
            e.Row["VrstaPosla"] = "";
        }

        /// <summary>
        /// Checks the added and changed rows with the validators; their errors show on the rows
        /// and cells of the grids.
        /// </summary>
        private bool ValidateData()
        {
            bool pravilno = true;
            DSDocument data = ((PrejemnikiPresenter)Presenter).Data;

            // Edits still open in the grids are committed first, so that they are checked too, the
            // reference part before its bank (committing the bank resets the parts' list); the
            // grids are then rebuilt, as Mono's grid shows a committed new row twice.
            dataGridViewDeliSklicev.EndEdit();
            bindingSourceDeliSklicev.EndEdit();
            dataGridViewGlava.EndEdit();
            BindingSource.EndEdit();
            BindingSource.ResetBindings(false);

            PrejemnikiValidator prejemnikiValidator = new PrejemnikiValidator();
            foreach (DSDocument.PrejemnikRow row in data.Prejemnik)
            {
                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                {
                    prejemnikiValidator.ValidateRow(row);
                    pravilno = pravilno && !row.HasErrors;
                }
            }

            DeliSklicevValidator deliSklicevValidator = new DeliSklicevValidator();
            foreach (DSDocument.DeliSklicevRow row in data.DeliSklicev)
            {
                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                {
                    deliSklicevValidator.ValidateRow(row);
                    pravilno = pravilno && !row.HasErrors;
                }
            }

            GridErrors.Show(dataGridViewGlava);
            GridErrors.Show(dataGridViewDeliSklicev);
            return pravilno;
        }

        /// <summary>
        /// A bank that the list does not hold (as the Guid.Empty that the validator sets) is shown
        /// blank instead of raising the grid's error dialog.
        /// </summary>
        private void dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Cell of the Banka column: Mono's combo-box cell shows the ID and parses the shown text
        /// as the ID, so the bank's name is shown and the ID of the bank chosen is taken.
        /// </summary>
        private class BankaCell : DataGridViewComboBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                if (!(DataSource is DataView))
                    return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
                foreach (DataRowView banka in (DataView)DataSource)
                    if (banka["ID"].Equals(value))
                        return banka["Naziv"];
                return "";
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
            {
                ComboBox comboBox = DataGridView.EditingControl as ComboBox;
                if (comboBox != null && comboBox.SelectedValue != null)
                    return comboBox.SelectedValue;
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        /// <summary>
        /// Changes that were not saved are dropped, as the shell's data set is shared.
        /// </summary>
        private void PrejemnikiView_FormClosed(object sender, FormClosedEventArgs e)
        {
            DSDocument data = ((PrejemnikiPresenter)Presenter).Data;
            data.Prejemnik.TableNewRow -= new DataTableNewRowEventHandler(Prejemnik_TableNewRow);
            data.DeliSklicev.TableNewRow -= new DataTableNewRowEventHandler(DeliSklicev_TableNewRow);
            data.Prejemnik.RejectChanges();
            data.DeliSklicev.RejectChanges();
        }
    }
}
