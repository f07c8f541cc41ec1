namespace SOLLAVIA.BradeVia.UI.Views.CodeList
{
    partial class PrejemnikiView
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
            this.components = new System.ComponentModel.Container();
            this.dataGridViewGlava = new System.Windows.Forms.DataGridView();
            this.panelDeliSklicev = new System.Windows.Forms.Panel();
            this.dataGridViewDeliSklicev = new System.Windows.Forms.DataGridView();
            this.labelDeliSklicev = new System.Windows.Forms.Label();
            this.buttonInsertDeliSklicev = new Qios.DevSuite.Components.QButton();
            this.bindingSourceDeliSklicev = new System.Windows.Forms.BindingSource(this.components);
            this.panelDockBottom = new System.Windows.Forms.Panel();
            this.buttonInsert = new Qios.DevSuite.Components.QButton();
            this.buttonSave = new Qios.DevSuite.Components.QButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGlava)).BeginInit();
            this.panelDeliSklicev.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDeliSklicev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeliSklicev)).BeginInit();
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
            this.dataGridViewGlava.Size = new System.Drawing.Size(884, 320);
            this.dataGridViewGlava.TabIndex = 0;
            this.dataGridViewGlava.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
            // 
            // panelDeliSklicev
            // 
            this.panelDeliSklicev.Controls.Add(this.buttonInsertDeliSklicev);
            this.panelDeliSklicev.Controls.Add(this.dataGridViewDeliSklicev);
            this.panelDeliSklicev.Controls.Add(this.labelDeliSklicev);
            this.panelDeliSklicev.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDeliSklicev.Location = new System.Drawing.Point(0, 320);
            this.panelDeliSklicev.Name = "panelDeliSklicev";
            this.panelDeliSklicev.Size = new System.Drawing.Size(884, 200);
            this.panelDeliSklicev.TabIndex = 1;
            this.panelDeliSklicev.Visible = false;
            // 
            // dataGridViewDeliSklicev
            // 
            this.dataGridViewDeliSklicev.AllowUserToAddRows = false;
            this.dataGridViewDeliSklicev.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDeliSklicev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDeliSklicev.Location = new System.Drawing.Point(0, 20);
            this.dataGridViewDeliSklicev.Name = "dataGridViewDeliSklicev";
            this.dataGridViewDeliSklicev.Size = new System.Drawing.Size(884, 180);
            this.dataGridViewDeliSklicev.TabIndex = 1;
            this.dataGridViewDeliSklicev.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataError);
            this.dataGridViewDeliSklicev.Leave += new System.EventHandler(this.dataGridViewDeliSklicev_Leave);
            // 
            // labelDeliSklicev
            // 
            this.labelDeliSklicev.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDeliSklicev.Location = new System.Drawing.Point(0, 0);
            this.labelDeliSklicev.Name = "labelDeliSklicev";
            this.labelDeliSklicev.Size = new System.Drawing.Size(884, 20);
            this.labelDeliSklicev.TabIndex = 0;
            this.labelDeliSklicev.Text = "Deli sklicev izbrane banke";
            this.labelDeliSklicev.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonInsertDeliSklicev
            // 
            this.buttonInsertDeliSklicev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInsertDeliSklicev.Image = null;
            this.buttonInsertDeliSklicev.Location = new System.Drawing.Point(757, 0);
            this.buttonInsertDeliSklicev.Name = "buttonInsertDeliSklicev";
            this.buttonInsertDeliSklicev.Size = new System.Drawing.Size(115, 20);
            this.buttonInsertDeliSklicev.TabIndex = 2;
            this.buttonInsertDeliSklicev.Text = "Dodaj del sklica";
            this.buttonInsertDeliSklicev.Click += new System.EventHandler(this.buttonInsertDeliSklicev_Click);
            // 
            // panelDockBottom
            // 
            this.panelDockBottom.Controls.Add(this.buttonInsert);
            this.panelDockBottom.Controls.Add(this.buttonSave);
            this.panelDockBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDockBottom.Location = new System.Drawing.Point(0, 520);
            this.panelDockBottom.Name = "panelDockBottom";
            this.panelDockBottom.Size = new System.Drawing.Size(884, 41);
            this.panelDockBottom.TabIndex = 2;
            // 
            // buttonInsert
            // 
            this.buttonInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInsert.Image = null;
            this.buttonInsert.Location = new System.Drawing.Point(716, 9);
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
            this.buttonSave.Location = new System.Drawing.Point(797, 9);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "Shrani";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // PrejemnikiView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.dataGridViewGlava);
            this.Controls.Add(this.panelDeliSklicev);
            this.Controls.Add(this.panelDockBottom);
            this.Name = "PrejemnikiView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Šifrant - Prejemniki";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PrejemnikiView_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGlava)).EndInit();
            this.panelDeliSklicev.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDeliSklicev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeliSklicev)).EndInit();
            this.panelDockBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Columns of both grids, bound to BindingSource (Prejemnik) and to bindingSourceDeliSklicev
        /// (the selected bank's DeliSklicev rows); dSDocument gives them their columns until
        /// SetBindings sets the real data.
        /// </summary>
        private void InitializeDataGlava()
        {
            this.columnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnIBAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNaziv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNaslov = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnKraj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDrzava = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnBIC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDavcna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPravnaFizicnaOseba = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.columnNadrejeniID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.columnPEBanke = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnVrstaPosla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSklicP1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSklicP3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // 
            // columnID
            // 
            this.columnID.DataPropertyName = "ID";
            this.columnID.HeaderText = "ID";
            this.columnID.Name = "columnID";
            this.columnID.Visible = false;
            // 
            // columnIBAN
            // 
            this.columnIBAN.DataPropertyName = "IBAN";
            this.columnIBAN.HeaderText = "IBAN";
            this.columnIBAN.MaxInputLength = 34;
            this.columnIBAN.Name = "columnIBAN";
            // 
            // columnNaziv
            // 
            this.columnNaziv.DataPropertyName = "Naziv";
            this.columnNaziv.HeaderText = "Naziv";
            this.columnNaziv.Name = "columnNaziv";
            // 
            // columnNaslov
            // 
            this.columnNaslov.DataPropertyName = "Naslov";
            this.columnNaslov.HeaderText = "Naslov";
            this.columnNaslov.Name = "columnNaslov";
            // 
            // columnKraj
            // 
            this.columnKraj.DataPropertyName = "Kraj";
            this.columnKraj.HeaderText = "Kraj";
            this.columnKraj.Name = "columnKraj";
            // 
            // columnDrzava
            // 
            this.columnDrzava.DataPropertyName = "Drzava";
            this.columnDrzava.HeaderText = "Država";
            this.columnDrzava.Name = "columnDrzava";
            // 
            // columnBIC
            // 
            this.columnBIC.DataPropertyName = "BIC";
            this.columnBIC.HeaderText = "BIC";
            this.columnBIC.Name = "columnBIC";
            // 
            // columnDavcna
            // 
            this.columnDavcna.DataPropertyName = "Davcna";
            this.columnDavcna.HeaderText = "Davčna številka";
            this.columnDavcna.Name = "columnDavcna";
            // 
            // columnPravnaFizicnaOseba
            // 
            this.columnPravnaFizicnaOseba.DataPropertyName = "PravnaFizicnaOseba";
            this.columnPravnaFizicnaOseba.HeaderText = "Pravna (P) / fizična (F) oseba";
            this.columnPravnaFizicnaOseba.Items.AddRange(new object[] {
            "P",
            "F"});
            this.columnPravnaFizicnaOseba.Name = "columnPravnaFizicnaOseba";
            // 
            // columnNadrejeniID
            // 
            this.columnNadrejeniID.CellTemplate = new BankaCell();
            this.columnNadrejeniID.DataPropertyName = "NadrejeniID";
            this.columnNadrejeniID.DisplayMember = "Naziv";
            this.columnNadrejeniID.HeaderText = "Banka";
            this.columnNadrejeniID.Name = "columnNadrejeniID";
            this.columnNadrejeniID.ValueMember = "ID";
            // 
            // dSDocument
            // 
            this.dSDocument = new SOLLAVIA.BradeVia.BusinessEntities.Document.DSDocument();
            this.dSDocument.DataSetName = "DSDocument";
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = this.dSDocument;
            this.BindingSource.DataMember = "Prejemnik";
            // 
            // dataGridViewGlava
            // 
            this.dataGridViewGlava.AutoGenerateColumns = false;
            this.dataGridViewGlava.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnID,
            this.columnIBAN,
            this.columnNaziv,
            this.columnNaslov,
            this.columnKraj,
            this.columnDrzava,
            this.columnBIC,
            this.columnDavcna,
            this.columnPravnaFizicnaOseba,
            this.columnNadrejeniID});
            this.dataGridViewGlava.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridViewGlava.DataSource = this.BindingSource;
            // 
            // columnPEBanke
            // 
            this.columnPEBanke.DataPropertyName = "PEBanke";
            this.columnPEBanke.HeaderText = "PE banke";
            this.columnPEBanke.MaxInputLength = 3;
            this.columnPEBanke.Name = "columnPEBanke";
            // 
            // columnVrstaPosla
            // 
            this.columnVrstaPosla.DataPropertyName = "VrstaPosla";
            this.columnVrstaPosla.HeaderText = "Vrsta posla";
            this.columnVrstaPosla.MaxInputLength = 2;
            this.columnVrstaPosla.Name = "columnVrstaPosla";
            // 
            // columnModel
            // 
            this.columnModel.DataPropertyName = "Model";
            this.columnModel.HeaderText = "Model";
            this.columnModel.MaxInputLength = 2;
            this.columnModel.Name = "columnModel";
            // 
            // columnSklicP1
            // 
            this.columnSklicP1.DataPropertyName = "SklicP1";
            this.columnSklicP1.HeaderText = "Sklic P1";
            this.columnSklicP1.Name = "columnSklicP1";
            // 
            // columnSklicP3
            // 
            this.columnSklicP3.DataPropertyName = "SklicP3";
            this.columnSklicP3.HeaderText = "Sklic P3";
            this.columnSklicP3.Name = "columnSklicP3";
            // 
            // bindingSourceDeliSklicev
            // 
            this.bindingSourceDeliSklicev.DataSource = this.BindingSource;
            this.bindingSourceDeliSklicev.DataMember = "Prejemnik_DeliSklicev";
            // 
            // dataGridViewDeliSklicev
            // 
            this.dataGridViewDeliSklicev.AutoGenerateColumns = false;
            this.dataGridViewDeliSklicev.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnPEBanke,
            this.columnVrstaPosla,
            this.columnModel,
            this.columnSklicP1,
            this.columnSklicP3});
            this.dataGridViewDeliSklicev.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridViewDeliSklicev.DataSource = this.bindingSourceDeliSklicev;
        }

        #endregion

        private SOLLAVIA.BradeVia.BusinessEntities.Document.DSDocument dSDocument;
        private System.Windows.Forms.DataGridView dataGridViewGlava;
        private System.Windows.Forms.Panel panelDeliSklicev;
        private System.Windows.Forms.DataGridView dataGridViewDeliSklicev;
        private System.Windows.Forms.Label labelDeliSklicev;
        private Qios.DevSuite.Components.QButton buttonInsertDeliSklicev;
        private System.Windows.Forms.BindingSource bindingSourceDeliSklicev;
        private System.Windows.Forms.Panel panelDockBottom;
        private Qios.DevSuite.Components.QButton buttonInsert;
        private Qios.DevSuite.Components.QButton buttonSave;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnID;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnIBAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNaziv;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNaslov;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnKraj;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDrzava;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnBIC;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDavcna;
        private System.Windows.Forms.DataGridViewComboBoxColumn columnPravnaFizicnaOseba;
        private System.Windows.Forms.DataGridViewComboBoxColumn columnNadrejeniID;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPEBanke;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnVrstaPosla;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSklicP1;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSklicP3;
    }
}
