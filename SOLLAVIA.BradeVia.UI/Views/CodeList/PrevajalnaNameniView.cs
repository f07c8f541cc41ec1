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
    public partial class PrevajalnaNameniView : View<DSPrevajalnaNameni>, IPrevajalnaNameniView
    {
        private BindingListView<DataRowView> _bindingListView = null;

        public PrevajalnaNameniView()
        {
            InitializeComponent();

            InitializeDataGlava();
            // Mono's text column keeps MaxInputLength to itself; its cells take it from the template.
            ((DataGridViewTextBoxCell)columnNamenDO.CellTemplate).MaxInputLength = columnNamenDO.MaxInputLength;
            ((DataGridViewTextBoxCell)columnNamenSCT.CellTemplate).MaxInputLength = columnNamenSCT.MaxInputLength;
        }

        #region SetPresenter

        protected override void SetViewPresenter()
        {
            Presenter = Globals.Container.Resolve<PrevajalnaNameniPresenter>();
        }

        #endregion

        #region IDataView

        public void PresentData(DSPrevajalnaNameni data)
        {
            if (data != null)
            {
                SetBindings(data);
            }
        }

        public DSPrevajalnaNameni GetData()
        {
            // The data set is taken from the current row, so it fails if no row is current.
            return (DSPrevajalnaNameni)((DataRowView)this.BindingSource.Current).DataView.Table.DataSet;
        }

        #endregion

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void buttonInsert_Click(object sender, EventArgs e)
        {
            // AddNew puts the new row last; focus goes to its column 1 for editing.
            BindingSource.AddNew();
            this.dataGridViewGlava.CurrentCell = this.dataGridViewGlava[1, BindingSource.Count - 1];
            dataGridViewGlava.BeginEdit(true);
        }

        private void SaveData()
        {
            // A row still being edited is committed first, so that it is saved too (an empty key
            // is refused by the data set); the grid is then rebuilt, as Mono's grid shows a
            // committed new row twice.
            try
            {
                BindingSource.EndEdit();
            }
            catch (DataException ex)
            {
                MessageBox.Show(ex.Message, "Opozorilo");
                return;
            }
            BindingSource.ResetBindings(false);

            string[] errors = ((PrevajalnaNameniPresenter)Presenter).OnViewSave();

            if (errors.Length > 0)
            {
                QInformationBox info = new QInformationBox("Obvestilo");

                // The text combines three error entries: insert at 0, update at 1 and delete at 2.
                info.Text = "Napaka Vnos: " + errors[0].ToString() + ", Napaka Spremeni: " + errors[1].ToString() + ", Napaka Izbriši " + errors[2].ToString();

                info.Buttons.Clear();
                info.Buttons.Add(new QInformationBoxButton("Nadaljuj", new QBalloonButtonClickHandler(info.OnCloseClick)));

                // Close and resize are turned off, so the added button is the way out.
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
