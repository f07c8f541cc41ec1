/*
 * A code-list form for payment purposes whose grid edits the Nameni table through NameniPresenter.
 * Unity injects the presenter, and the setter links it back to this view. Load calls
 * OnViewInitialized and then OnViewLoaded, and PresentData binds a DataView of the table to the
 * grid through the inherited bindingSource. The OK button validates the changed rows, asks the
 * presenter to save, and then shows the returned messages or closes. New rows come from the
 * navigator's add button with a fresh Guid ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Unity;

using Qios.DevSuite.Components;

using SOLLAVIA.BradeVia.BusinessEntities.CodeLists;
using SOLLAVIA.BradeVia.BusinessObjects.CodeLists;

namespace SOLLAVIA.BradeVia.UI.Views.CodeList
{
    public partial class NameniView : BaseCodeListView, INameniView
    {
        private NameniPresenter _presenter;
        private IContainer components;
        /// <summary>
        /// AllowUserToAddRows is false, so new rows enter only through
        /// bindingNavigatorAddNewItem_Click.
        /// </summary>
        private DataGridView nameniDataGridView;
        private BindingSource nameniBindingSource;
        /// <summary>
        /// dSNameni and nameniBindingSource feed the grid only until PresentData points it at
        /// bindingSource.
        /// </summary>
        private DSNameni dSNameni;
        private DataGridViewTextBoxColumn classificationDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn definitionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn klasifikacijaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn kodaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn imeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn definicijaDataGridViewTextBoxColumn;
        /// <summary>
        /// This column is hidden and holds each row's Guid key; the handlers find it by the name
        /// "ID".
        /// </summary>
        private DataGridViewTextBoxColumn ID;

        public NameniView()
        {
            InitializeComponent();
            // The presenter calls wait for Load, because the injected Presenter is not yet set
            // while the constructor runs.
            Load += new EventHandler(CodeListNameniView_Load);            
        }

        /// <summary>
        /// Setting this property also sets the presenter's View to this form, so assigning null
        /// throws.
        /// </summary>
        [Dependency]
        public NameniPresenter Presenter
        {
            get { return _presenter; }
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public void SetState(string state)
        { 
            
        }
        
        public void PresentData(DSNameni data)
        {
            // The grid's sort and filter act on this new DataView, not on the table itself.
            DataView dvNameni = new DataView(data.Nameni);
            bindingSource.DataSource = dvNameni;
            nameniDataGridView.DataSource = bindingSource;
        }

        private void CodeListNameniView_Load(object sender, EventArgs e)
        {
            // Initialization runs before loading.
            Presenter.OnViewInitialized();
            Presenter.OnViewLoaded();
        }

        public override void qButtonOK_Click(object sender, EventArgs e)
        {
            string[] poslano = new string[0];
            string izpis ="";
            bool napaka = false;

            NameniValidator validator = new NameniValidator();

            // A row still being edited is committed first, so that it is checked and saved too;
            // the grid is then rebuilt, as Mono's grid shows a committed new row twice.
            bindingSource.EndEdit();
            bindingSource.ResetBindings(false);

            // Only added or modified rows are validated, and the loop stops at the first one with
            // errors. For example, with rows Unchanged, Modified (valid) and Added (invalid), the
            // third row sets napaka.
            foreach (DSNameni.NameniRow row in Presenter.Data.Nameni)
            {
                if ((row.RowState != DataRowState.Unchanged) && (row.RowState != DataRowState.Deleted))
                {
                    validator.ValidateRow(row);
                    if (row.HasErrors)
                    {
                        napaka = true;
                        break;
                    }
                }
            }

            // One invalid row blocks the whole save, and the form stays open.
            if (napaka)
            {
                MessageBox.Show("Podatki niso pravilni, zato shranjevanje ni mogoče.", "Opozorilo");
                return;
            }

            // The presenter returns messages, or null. Null or an empty array closes the form.
            // {"a","b"} instead shows "a" and "b" on separate lines and keeps the form open.
            poslano = Presenter.OnViewSave();
            if (poslano != null)
            {
                // GetUpperBound(0) >= 0 means one message or more. An empty array gives -1 and
                // closes the form.
                if (poslano.GetUpperBound(0) >= 0)
                {
                    foreach (string str in poslano)
                    {
                        izpis += str + Environment.NewLine;
                    }
                    System.Windows.Forms.MessageBox.Show(izpis);
                }
                else
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }

        private void nameniDataGridView_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // A Guid is filled in only when the ID cell is still empty, so an existing key is
            // never replaced.
            if (e.Row.Cells["ID"].Value == null)
            {
                e.Row.Cells["ID"].Value = Guid.NewGuid();
            }

        }

        /// <summary>
        /// A new row with a fresh Guid is added through the binding source (Mono's grid adds a
        /// second, empty row when its new-row placeholder is entered), and its first cell is
        /// opened for typing.
        /// </summary>
        protected override void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            ((DataRowView)bindingSource.AddNew())["ID"] = Guid.NewGuid();
            // The new row is the last item in bindingSource, so Count - 1 is its grid index. With
            // 4 rows, adding makes Count 5, and row 4 gets the focus.
            nameniDataGridView.CurrentCell = nameniDataGridView.Rows[bindingSource.Count - 1].Cells[0];
            // With true, the editor selects the cell's whole text.
            nameniDataGridView.BeginEdit(true);
        }

        /// <summary>
        /// The base form uses this topic name to look up the help page.
        /// </summary>
        protected override string getHelpTopic()
        {
            return "Nameni placil";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/EndInit pairs bracket the setup. With AutoGenerateColumns false, the grid
        /// shows only the nine columns declared here, bound by DataPropertyName.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dSNameni = new DSNameni();
            this.nameniBindingSource = new BindingSource(this.components);
            this.nameniDataGridView = new DataGridView();
            this.classificationDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.codeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.definitionDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.klasifikacijaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.kodaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.imeDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.definicijaDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.ID = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.qRibbonCaption)).BeginInit();
            this.Content.SuspendLayout();
            ((ISupportInitialize)(this.bindingSource)).BeginInit();
            ((ISupportInitialize)(this.dSNameni)).BeginInit();
            ((ISupportInitialize)(this.nameniBindingSource)).BeginInit();
            ((ISupportInitialize)(this.nameniDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // qRibbonCaption
            // 
            this.qRibbonCaption.Configuration.ButtonAreaConfiguration.CloseButtonConfiguration.Visible = QTristateBool.True;
            this.qRibbonCaption.Configuration.ButtonAreaConfiguration.MaximizeButtonConfiguration.Visible = QTristateBool.True;
            this.qRibbonCaption.Configuration.ButtonAreaConfiguration.MinimizeButtonConfiguration.Visible = QTristateBool.True;
            this.qRibbonCaption.Configuration.IconConfiguration.Visible = QTristateBool.True;
            this.qRibbonCaption.Configuration.TextAreaConfiguration.AlignmentHorizontal = QPartAlignment.Near;
            this.qRibbonCaption.Text = "Šifrant - Nameni plačil";
            // 
            // Content
            // 
            this.Content.Controls.Add(this.nameniDataGridView);
            // 
            // dSNameni
            // 
            this.dSNameni.DataSetName = "DSNameni";
            this.dSNameni.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // nameniBindingSource
            // 
            this.nameniBindingSource.DataMember = "Nameni";
            this.nameniBindingSource.DataSource = this.dSNameni;
            // 
            // nameniDataGridView
            // 
            this.nameniDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.nameniDataGridView.AutoGenerateColumns = false;
            this.nameniDataGridView.AllowUserToAddRows = false;
            this.nameniDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.nameniDataGridView.Columns.AddRange(new DataGridViewColumn[] {
                this.classificationDataGridViewTextBoxColumn,
                this.codeDataGridViewTextBoxColumn,
                this.nameDataGridViewTextBoxColumn,
                this.definitionDataGridViewTextBoxColumn,
                this.klasifikacijaDataGridViewTextBoxColumn,
                this.kodaDataGridViewTextBoxColumn,
                this.imeDataGridViewTextBoxColumn,
                this.definicijaDataGridViewTextBoxColumn,
                this.ID});
            this.nameniDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.nameniDataGridView.DataSource = this.nameniBindingSource;
            this.nameniDataGridView.Location = new System.Drawing.Point(0, 28);
            this.nameniDataGridView.Name = "nameniDataGridView";
            this.nameniDataGridView.Size = new System.Drawing.Size(794, 497);
            this.nameniDataGridView.TabIndex = 0;
            this.nameniDataGridView.DefaultValuesNeeded += new DataGridViewRowEventHandler(this.nameniDataGridView_DefaultValuesNeeded);
            // 
            // classificationDataGridViewTextBoxColumn
            // 
            this.classificationDataGridViewTextBoxColumn.DataPropertyName = "Classification";
            this.classificationDataGridViewTextBoxColumn.HeaderText = "Classification";
            this.classificationDataGridViewTextBoxColumn.Name = "classificationDataGridViewTextBoxColumn";
            this.classificationDataGridViewTextBoxColumn.Width = 93;
            // 
            // codeDataGridViewTextBoxColumn
            // 
            this.codeDataGridViewTextBoxColumn.DataPropertyName = "Code";
            this.codeDataGridViewTextBoxColumn.HeaderText = "Code";
            this.codeDataGridViewTextBoxColumn.Name = "codeDataGridViewTextBoxColumn";
            this.codeDataGridViewTextBoxColumn.Width = 57;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.Width = 60;
            // 
            // definitionDataGridViewTextBoxColumn
            // 
            this.definitionDataGridViewTextBoxColumn.DataPropertyName = "Definition";
            this.definitionDataGridViewTextBoxColumn.HeaderText = "Definition";
            this.definitionDataGridViewTextBoxColumn.Name = "definitionDataGridViewTextBoxColumn";
            this.definitionDataGridViewTextBoxColumn.Width = 76;
            // 
            // klasifikacijaDataGridViewTextBoxColumn
            // 
            this.klasifikacijaDataGridViewTextBoxColumn.DataPropertyName = "Klasifikacija";
            this.klasifikacijaDataGridViewTextBoxColumn.HeaderText = "Klasifikacija";
            this.klasifikacijaDataGridViewTextBoxColumn.Name = "klasifikacijaDataGridViewTextBoxColumn";
            this.klasifikacijaDataGridViewTextBoxColumn.Width = 87;
            // 
            // kodaDataGridViewTextBoxColumn
            // 
            this.kodaDataGridViewTextBoxColumn.DataPropertyName = "Koda";
            this.kodaDataGridViewTextBoxColumn.HeaderText = "Koda";
            this.kodaDataGridViewTextBoxColumn.Name = "kodaDataGridViewTextBoxColumn";
            this.kodaDataGridViewTextBoxColumn.Width = 57;
            // 
            // imeDataGridViewTextBoxColumn
            // 
            this.imeDataGridViewTextBoxColumn.DataPropertyName = "Ime";
            this.imeDataGridViewTextBoxColumn.HeaderText = "Ime";
            this.imeDataGridViewTextBoxColumn.Name = "imeDataGridViewTextBoxColumn";
            this.imeDataGridViewTextBoxColumn.Width = 49;
            // 
            // definicijaDataGridViewTextBoxColumn
            // 
            this.definicijaDataGridViewTextBoxColumn.DataPropertyName = "Definicija";
            this.definicijaDataGridViewTextBoxColumn.HeaderText = "Definicija";
            this.definicijaDataGridViewTextBoxColumn.Name = "definicijaDataGridViewTextBoxColumn";
            this.definicijaDataGridViewTextBoxColumn.Width = 75;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            this.ID.Width = 43;
            // 
            // NameniView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 594);
            this.Name = "NameniView";
            this.Text = "Šifrant - Nameni plačil";
            ((ISupportInitialize)(this.qRibbonCaption)).EndInit();
            this.Content.ResumeLayout(false);
            ((ISupportInitialize)(this.bindingSource)).EndInit();
            ((ISupportInitialize)(this.dSNameni)).EndInit();
            ((ISupportInitialize)(this.nameniBindingSource)).EndInit();
            ((ISupportInitialize)(this.nameniDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
