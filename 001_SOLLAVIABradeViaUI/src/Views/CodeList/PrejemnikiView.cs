using System;
using System.Data;
using System.Windows.Forms;
using Equin.ApplicationFramework;
using Unity;
using Qios.DevSuite.Components;
using SOLLAVIA.BradeVia.Framework;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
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
            DSDocument dsDocument = (DSDocument)((DataRowView)this.BindingSource.Current).DataView.Table.DataSet;

            return dsDocument;
        }

        #endregion

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void buttonInsert_Click(object sender, EventArgs e)
        {
            // AddNew makes the new row current; column 1 is then focused and put into edit mode.
            BindingSource.AddNew();
            this.dataGridViewGlava.CurrentCell = this.dataGridViewGlava[1, dataGridViewGlava.CurrentRow.Index];
            dataGridViewGlava.BeginEdit(true);
        }

        private void SaveData()
        {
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

            MessageBox.Show("Uspešno ste posodobili šifrant!", "Potrditev posodabljanja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
