/*
 * Save and insert handling for the Nameni code-list view. The save button asks NameniPresenter to
 * store its data set and reports the result, and the insert button adds a row and opens it for
 * editing. GetData walks from the current row back to its DSNameni.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Equin.ApplicationFramework;
using Unity;
using Qios.DevSuite.Components;
using SOLLAVIA.BradeVia.Framework;
using SOLLAVIA.BradeVia.BusinessEntities.CodeLists;
using SOLLAVIA.BradeVia.UI.Common;

namespace SOLLAVIA.BradeVia.UI.Views.CodeList
{
    public partial class NameniView : INameniView
    {
        private BindingListView<DataRowView> _bindingListView = null;

        #region IDataView

        public DSNameni GetData()
        {
            // The binding source must have a current row; the data set is reached through the row
            // view, its view and its table.
            return (DSNameni)((DataRowView)this.bindingSource.Current).DataView.Table.DataSet;
        }

        #endregion

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void buttonInsert_Click(object sender, EventArgs e)
        {
            // AddNew makes the new row current, so CurrentRow is that row; its column 1 is focused
            // and opened for editing with the text selected.
            bindingSource.AddNew();
            this.nameniDataGridView.CurrentCell = this.nameniDataGridView[1, nameniDataGridView.CurrentRow.Index];
            nameniDataGridView.BeginEdit(true);
        }

        private void SaveData()
        {
            string[] errors = ((NameniPresenter)Presenter).OnViewSave();

            // An empty array means success. Otherwise the first three entries are shown as insert,
            // change and delete messages in a non-modal box that can only be left with Nadaljuj.
            if (errors.Length > 0)
            {
                QInformationBox info = new QInformationBox("Obvestilo");

                info.Text = "Napaka Vnos: " + errors[0].ToString() + ", Napaka Spremeni: " + errors[1].ToString() + ", Napaka Izbriši " + errors[2].ToString();

                info.Buttons.Clear();
                info.Buttons.Add(new QInformationBoxButton("Nadaljuj", new QBalloonButtonClickHandler(info.OnCloseClick)));

                info.CanClose = false;
                info.CanSize = false;
                info.ShowIcon = false;

                info.Show();
            }
            else
                MessageBox.Show("Uspešno ste posodobili šifrant!", "Potrditev posodabljanja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
