namespace SOLLAVIA.BradeVia.UI.Views.CodeList
{
    partial class PrevajalnaNameniView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridViewGlava = new System.Windows.Forms.DataGridView();
            this.panelDockBottom = new System.Windows.Forms.Panel();
            this.buttonInsert = new Qios.DevSuite.Components.QButton();
            this.buttonSave = new Qios.DevSuite.Components.QButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGlava)).BeginInit();
            this.panelDockBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewGlava
            // 
            this.dataGridViewGlava.AllowUserToAddRows = false;
            this.dataGridViewGlava.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewGlava.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewGlava.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewGlava.Name = "dataGridViewGlava";
            this.dataGridViewGlava.Size = new System.Drawing.Size(484, 420);
            this.dataGridViewGlava.TabIndex = 0;
            // 
            // panelDockBottom
            // 
            this.panelDockBottom.Controls.Add(this.buttonInsert);
            this.panelDockBottom.Controls.Add(this.buttonSave);
            this.panelDockBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDockBottom.Location = new System.Drawing.Point(0, 420);
            this.panelDockBottom.Name = "panelDockBottom";
            this.panelDockBottom.Size = new System.Drawing.Size(484, 41);
            this.panelDockBottom.TabIndex = 1;
            // 
            // buttonInsert
            // 
            this.buttonInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInsert.Image = null;
            this.buttonInsert.Location = new System.Drawing.Point(316, 9);
            this.buttonInsert.Name = "buttonInsert";
            this.buttonInsert.Size = new System.Drawing.Size(75, 23);
            this.buttonInsert.TabIndex = 0;
            this.buttonInsert.Text = "Dodaj";
            this.buttonInsert.Click += new System.EventHandler(this.buttonInsert_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Image = null;
            this.buttonSave.Location = new System.Drawing.Point(397, 9);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "Shrani";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // PrevajalnaNameniView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 461);
            this.Controls.Add(this.dataGridViewGlava);
            this.Controls.Add(this.panelDockBottom);
            this.Name = "PrevajalnaNameniView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Šifrant - Prevajalna tabela šifer namenov plačil";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGlava)).EndInit();
            this.panelDockBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Columns of the grid, bound to BindingSource (PrevajalnaNameni); dSPrevajalnaNameni gives
        /// them their columns until SetBindings sets the real data.
        /// </summary>
        private void InitializeDataGlava()
        {
            this.columnNamenDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNamenSCT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // 
            // columnNamenDO
            // 
            this.columnNamenDO.DataPropertyName = "NamenDO";
            this.columnNamenDO.HeaderText = "Namen (NPIDO)";
            this.columnNamenDO.MaxInputLength = 3;
            this.columnNamenDO.Name = "columnNamenDO";
            // 
            // columnNamenSCT
            // 
            this.columnNamenSCT.DataPropertyName = "NamenSCT";
            this.columnNamenSCT.HeaderText = "Namen (SEPA)";
            this.columnNamenSCT.MaxInputLength = 4;
            this.columnNamenSCT.Name = "columnNamenSCT";
            // 
            // dSPrevajalnaNameni
            // 
            this.dSPrevajalnaNameni = new SOLLAVIA.BradeVia.BusinessEntities.CodeLists.DSPrevajalnaNameni();
            this.dSPrevajalnaNameni.DataSetName = "DSPrevajalnaNameni";
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = this.dSPrevajalnaNameni;
            this.BindingSource.DataMember = "PrevajalnaNameni";
            // 
            // dataGridViewGlava
            // 
            this.dataGridViewGlava.AutoGenerateColumns = false;
            this.dataGridViewGlava.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnNamenDO,
            this.columnNamenSCT});
            this.dataGridViewGlava.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewGlava.DataSource = this.BindingSource;
        }

        #endregion

        private SOLLAVIA.BradeVia.BusinessEntities.CodeLists.DSPrevajalnaNameni dSPrevajalnaNameni;
        private System.Windows.Forms.DataGridView dataGridViewGlava;
        private System.Windows.Forms.Panel panelDockBottom;
        private Qios.DevSuite.Components.QButton buttonInsert;
        private Qios.DevSuite.Components.QButton buttonSave;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNamenDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNamenSCT;
    }
}
