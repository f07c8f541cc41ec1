namespace SOLLAVIA.BradeVia.UI.Views
{
    partial class DocumentView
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelDocument = new System.Windows.Forms.Panel();
            this.dataGridViewPostavke = new System.Windows.Forms.DataGridView();
            this.columnReqExecutionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPoravnalniRacun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPrejemnik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPurpose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnEnota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnVrstaPosla = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnPartija = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnEndToEndID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.listBoxNapakeUvoza = new System.Windows.Forms.ListBox();
            this.panelGlava = new System.Windows.Forms.Panel();
            this.labelPlacnik = new System.Windows.Forms.Label();
            this.textBoxPlacnik = new System.Windows.Forms.TextBox();
            this.labelDebtorIBAN = new System.Windows.Forms.Label();
            this.textBoxDebtorIBAN = new System.Windows.Forms.TextBox();
            this.labelDateCreated = new System.Windows.Forms.Label();
            this.textBoxDateCreated = new System.Windows.Forms.TextBox();
            this.labelMessageIdentification = new System.Windows.Forms.Label();
            this.textBoxMessageIdentification = new System.Windows.Forms.TextBox();
            this.labelSteviloVrstic = new System.Windows.Forms.Label();
            this.textBoxSteviloVrstic = new System.Windows.Forms.TextBox();
            this.labelSkupniZnesek = new System.Windows.Forms.Label();
            this.textBoxSkupniZnesek = new System.Windows.Forms.TextBox();
            this.labelVrstaIzvoza = new System.Windows.Forms.Label();
            this.textBoxVrstaIzvoza = new System.Windows.Forms.TextBox();
            this.labelComments = new System.Windows.Forms.Label();
            this.textBoxComments = new System.Windows.Forms.TextBox();
            this.labelImeIzvozneDatoteke = new System.Windows.Forms.Label();
            this.textBoxImeIzvozneDatoteke = new System.Windows.Forms.TextBox();
            this.buttonPlacnik = new System.Windows.Forms.Button();
            this.labelNapakaGlave = new System.Windows.Forms.Label();
            this.reportView = new SOLLAVIA.BradeVia.UI.Views.ReportView();
            this.bindingSourceDocument = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourcePostavke = new System.Windows.Forms.BindingSource(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPostavke)).BeginInit();
            this.panelGlava.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePostavke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelDocument
            // 
            this.panelDocument.Controls.Add(this.dataGridViewPostavke);
            this.panelDocument.Controls.Add(this.listBoxNapakeUvoza);
            this.panelDocument.Controls.Add(this.panelGlava);
            this.panelDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDocument.Location = new System.Drawing.Point(0, 0);
            this.panelDocument.Name = "panelDocument";
            this.panelDocument.Size = new System.Drawing.Size(900, 500);
            this.panelDocument.TabIndex = 0;
            // 
            // dataGridViewPostavke
            // 
            this.dataGridViewPostavke.AllowUserToAddRows = false;
            this.dataGridViewPostavke.AllowUserToDeleteRows = false;
            this.dataGridViewPostavke.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnReqExecutionDate,
            this.columnAmount,
            this.columnPoravnalniRacun,
            this.columnPrejemnik,
            this.columnPurpose,
            this.columnCode,
            this.columnEnota,
            this.columnVrstaPosla,
            this.columnPartija,
            this.columnEndToEndID});
            this.dataGridViewPostavke.DataSource = this.bindingSourcePostavke;
            this.dataGridViewPostavke.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewPostavke.Location = new System.Drawing.Point(0, 200);
            this.dataGridViewPostavke.Name = "dataGridViewPostavke";
            this.dataGridViewPostavke.Size = new System.Drawing.Size(900, 300);
            this.dataGridViewPostavke.TabIndex = 2;
            this.dataGridViewPostavke.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPostavke_CellDoubleClick);
            this.dataGridViewPostavke.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPostavke_CellEndEdit);
            this.dataGridViewPostavke.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewPostavke_CellFormatting);
            // 
            // columnReqExecutionDate
            // 
            this.columnReqExecutionDate.DataPropertyName = "ReqExecutionDate";
            this.columnReqExecutionDate.DefaultCellStyle.Format = "d";
            this.columnReqExecutionDate.HeaderText = "Datum valute";
            this.columnReqExecutionDate.Name = "columnReqExecutionDate";
            this.columnReqExecutionDate.Width = 80;
            // 
            // columnAmount
            // 
            this.columnAmount.DataPropertyName = "Amount";
            this.columnAmount.DefaultCellStyle.Format = "N2";
            this.columnAmount.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.columnAmount.HeaderText = "Znesek";
            this.columnAmount.Name = "columnAmount";
            this.columnAmount.Width = 90;
            // 
            // columnPoravnalniRacun
            // 
            this.columnPoravnalniRacun.DataPropertyName = "PoravnalniRacun";
            this.columnPoravnalniRacun.HeaderText = "Račun prejemnika";
            this.columnPoravnalniRacun.Name = "columnPoravnalniRacun";
            this.columnPoravnalniRacun.Width = 140;
            // 
            // columnPrejemnik
            // 
            this.columnPrejemnik.HeaderText = "Prejemnik";
            this.columnPrejemnik.Name = "columnPrejemnik";
            this.columnPrejemnik.ReadOnly = true;
            this.columnPrejemnik.Width = 180;
            // 
            // columnPurpose
            // 
            this.columnPurpose.DataPropertyName = "Purpose";
            this.columnPurpose.HeaderText = "Namen";
            this.columnPurpose.Name = "columnPurpose";
            this.columnPurpose.Width = 220;
            // 
            // columnCode
            // 
            this.columnCode.DataPropertyName = "Code";
            this.columnCode.HeaderText = "Koda namena";
            this.columnCode.Name = "columnCode";
            this.columnCode.Width = 60;
            // 
            // columnEnota
            // 
            this.columnEnota.DataPropertyName = "Enota";
            this.columnEnota.HeaderText = "Enota";
            this.columnEnota.Name = "columnEnota";
            this.columnEnota.Width = 45;
            // 
            // columnVrstaPosla
            // 
            this.columnVrstaPosla.DataPropertyName = "VrstaPosla";
            this.columnVrstaPosla.HeaderText = "Vrsta posla";
            this.columnVrstaPosla.Name = "columnVrstaPosla";
            this.columnVrstaPosla.Width = 45;
            // 
            // columnPartija
            // 
            this.columnPartija.DataPropertyName = "Partija";
            this.columnPartija.HeaderText = "Partija";
            this.columnPartija.Name = "columnPartija";
            this.columnPartija.Width = 80;
            // 
            // columnEndToEndID
            // 
            this.columnEndToEndID.DataPropertyName = "EndToEndID";
            this.columnEndToEndID.HeaderText = "Referenca";
            this.columnEndToEndID.Name = "columnEndToEndID";
            this.columnEndToEndID.Width = 120;
            // 
            // listBoxNapakeUvoza
            // 
            this.listBoxNapakeUvoza.Dock = System.Windows.Forms.DockStyle.Top;
            this.listBoxNapakeUvoza.ForeColor = System.Drawing.Color.DarkRed;
            this.listBoxNapakeUvoza.Location = new System.Drawing.Point(0, 135);
            this.listBoxNapakeUvoza.Name = "listBoxNapakeUvoza";
            this.listBoxNapakeUvoza.Size = new System.Drawing.Size(900, 56);
            this.listBoxNapakeUvoza.TabIndex = 1;
            // 
            // panelGlava
            // 
            this.panelGlava.Controls.Add(this.labelPlacnik);
            this.panelGlava.Controls.Add(this.textBoxPlacnik);
            this.panelGlava.Controls.Add(this.labelDebtorIBAN);
            this.panelGlava.Controls.Add(this.textBoxDebtorIBAN);
            this.panelGlava.Controls.Add(this.labelDateCreated);
            this.panelGlava.Controls.Add(this.textBoxDateCreated);
            this.panelGlava.Controls.Add(this.labelMessageIdentification);
            this.panelGlava.Controls.Add(this.textBoxMessageIdentification);
            this.panelGlava.Controls.Add(this.labelSteviloVrstic);
            this.panelGlava.Controls.Add(this.textBoxSteviloVrstic);
            this.panelGlava.Controls.Add(this.labelSkupniZnesek);
            this.panelGlava.Controls.Add(this.textBoxSkupniZnesek);
            this.panelGlava.Controls.Add(this.labelVrstaIzvoza);
            this.panelGlava.Controls.Add(this.textBoxVrstaIzvoza);
            this.panelGlava.Controls.Add(this.labelComments);
            this.panelGlava.Controls.Add(this.textBoxComments);
            this.panelGlava.Controls.Add(this.labelImeIzvozneDatoteke);
            this.panelGlava.Controls.Add(this.textBoxImeIzvozneDatoteke);
            this.panelGlava.Controls.Add(this.buttonPlacnik);
            this.panelGlava.Controls.Add(this.labelNapakaGlave);
            this.panelGlava.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGlava.Location = new System.Drawing.Point(0, 0);
            this.panelGlava.Name = "panelGlava";
            this.panelGlava.Size = new System.Drawing.Size(900, 135);
            this.panelGlava.TabIndex = 0;
            // 
            // labelPlacnik
            // 
            this.labelPlacnik.AutoSize = true;
            this.labelPlacnik.Location = new System.Drawing.Point(8, 11);
            this.labelPlacnik.Name = "labelPlacnik";
            this.labelPlacnik.Size = new System.Drawing.Size(90, 13);
            this.labelPlacnik.TabIndex = 0;
            this.labelPlacnik.Text = "Plačnik:";
            // 
            // textBoxPlacnik
            // 
            this.textBoxPlacnik.Location = new System.Drawing.Point(110, 8);
            this.textBoxPlacnik.Name = "textBoxPlacnik";
            this.textBoxPlacnik.ReadOnly = true;
            this.textBoxPlacnik.Size = new System.Drawing.Size(250, 20);
            this.textBoxPlacnik.TabIndex = 1;
            // 
            // labelDebtorIBAN
            // 
            this.labelDebtorIBAN.AutoSize = true;
            this.labelDebtorIBAN.Location = new System.Drawing.Point(490, 11);
            this.labelDebtorIBAN.Name = "labelDebtorIBAN";
            this.labelDebtorIBAN.Size = new System.Drawing.Size(90, 13);
            this.labelDebtorIBAN.TabIndex = 2;
            this.labelDebtorIBAN.Text = "IBAN plačnika:";
            // 
            // textBoxDebtorIBAN
            // 
            this.textBoxDebtorIBAN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDocument, "DebtorIBAN", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDebtorIBAN.Location = new System.Drawing.Point(600, 8);
            this.textBoxDebtorIBAN.Name = "textBoxDebtorIBAN";
            this.textBoxDebtorIBAN.Size = new System.Drawing.Size(220, 20);
            this.textBoxDebtorIBAN.TabIndex = 3;
            this.textBoxDebtorIBAN.Validated += new System.EventHandler(this.textBoxGlava_Validated);
            // 
            // labelDateCreated
            // 
            this.labelDateCreated.AutoSize = true;
            this.labelDateCreated.Location = new System.Drawing.Point(8, 37);
            this.labelDateCreated.Name = "labelDateCreated";
            this.labelDateCreated.Size = new System.Drawing.Size(90, 13);
            this.labelDateCreated.TabIndex = 4;
            this.labelDateCreated.Text = "Datum pretvorbe:";
            // 
            // textBoxDateCreated
            // 
            this.textBoxDateCreated.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDocument, "DateCreated", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "d.M.yyyy H:mm"));
            this.textBoxDateCreated.Location = new System.Drawing.Point(110, 34);
            this.textBoxDateCreated.Name = "textBoxDateCreated";
            this.textBoxDateCreated.ReadOnly = true;
            this.textBoxDateCreated.Size = new System.Drawing.Size(120, 20);
            this.textBoxDateCreated.TabIndex = 5;
            // 
            // labelMessageIdentification
            // 
            this.labelMessageIdentification.AutoSize = true;
            this.labelMessageIdentification.Location = new System.Drawing.Point(490, 37);
            this.labelMessageIdentification.Name = "labelMessageIdentification";
            this.labelMessageIdentification.Size = new System.Drawing.Size(90, 13);
            this.labelMessageIdentification.TabIndex = 6;
            this.labelMessageIdentification.Text = "Identifikacija:";
            // 
            // textBoxMessageIdentification
            // 
            this.textBoxMessageIdentification.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDocument, "MessageIdentification", true));
            this.textBoxMessageIdentification.Location = new System.Drawing.Point(600, 34);
            this.textBoxMessageIdentification.Name = "textBoxMessageIdentification";
            this.textBoxMessageIdentification.ReadOnly = true;
            this.textBoxMessageIdentification.Size = new System.Drawing.Size(220, 20);
            this.textBoxMessageIdentification.TabIndex = 7;
            // 
            // labelSteviloVrstic
            // 
            this.labelSteviloVrstic.AutoSize = true;
            this.labelSteviloVrstic.Location = new System.Drawing.Point(8, 63);
            this.labelSteviloVrstic.Name = "labelSteviloVrstic";
            this.labelSteviloVrstic.Size = new System.Drawing.Size(90, 13);
            this.labelSteviloVrstic.TabIndex = 8;
            this.labelSteviloVrstic.Text = "Število vrstic:";
            // 
            // textBoxSteviloVrstic
            // 
            this.textBoxSteviloVrstic.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDocument, "SteviloVrstic", true));
            this.textBoxSteviloVrstic.Location = new System.Drawing.Point(110, 60);
            this.textBoxSteviloVrstic.Name = "textBoxSteviloVrstic";
            this.textBoxSteviloVrstic.ReadOnly = true;
            this.textBoxSteviloVrstic.Size = new System.Drawing.Size(80, 20);
            this.textBoxSteviloVrstic.TabIndex = 9;
            // 
            // labelSkupniZnesek
            // 
            this.labelSkupniZnesek.AutoSize = true;
            this.labelSkupniZnesek.Location = new System.Drawing.Point(200, 63);
            this.labelSkupniZnesek.Name = "labelSkupniZnesek";
            this.labelSkupniZnesek.Size = new System.Drawing.Size(90, 13);
            this.labelSkupniZnesek.TabIndex = 10;
            this.labelSkupniZnesek.Text = "Skupni znesek:";
            // 
            // textBoxSkupniZnesek
            // 
            this.textBoxSkupniZnesek.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDocument, "SkupniZnesek", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.textBoxSkupniZnesek.Location = new System.Drawing.Point(290, 60);
            this.textBoxSkupniZnesek.Name = "textBoxSkupniZnesek";
            this.textBoxSkupniZnesek.ReadOnly = true;
            this.textBoxSkupniZnesek.Size = new System.Drawing.Size(120, 20);
            this.textBoxSkupniZnesek.TabIndex = 11;
            // 
            // labelVrstaIzvoza
            // 
            this.labelVrstaIzvoza.AutoSize = true;
            this.labelVrstaIzvoza.Location = new System.Drawing.Point(490, 63);
            this.labelVrstaIzvoza.Name = "labelVrstaIzvoza";
            this.labelVrstaIzvoza.Size = new System.Drawing.Size(90, 13);
            this.labelVrstaIzvoza.TabIndex = 12;
            this.labelVrstaIzvoza.Text = "Vrsta izvoza:";
            // 
            // textBoxVrstaIzvoza
            // 
            this.textBoxVrstaIzvoza.Location = new System.Drawing.Point(600, 60);
            this.textBoxVrstaIzvoza.Name = "textBoxVrstaIzvoza";
            this.textBoxVrstaIzvoza.ReadOnly = true;
            this.textBoxVrstaIzvoza.Size = new System.Drawing.Size(120, 20);
            this.textBoxVrstaIzvoza.TabIndex = 13;
            // 
            // labelComments
            // 
            this.labelComments.AutoSize = true;
            this.labelComments.Location = new System.Drawing.Point(8, 89);
            this.labelComments.Name = "labelComments";
            this.labelComments.Size = new System.Drawing.Size(90, 13);
            this.labelComments.TabIndex = 14;
            this.labelComments.Text = "Komentar:";
            // 
            // textBoxComments
            // 
            this.textBoxComments.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDocument, "Comments", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxComments.Location = new System.Drawing.Point(110, 86);
            this.textBoxComments.Name = "textBoxComments";
            this.textBoxComments.Size = new System.Drawing.Size(365, 20);
            this.textBoxComments.TabIndex = 15;
            // 
            // labelImeIzvozneDatoteke
            // 
            this.labelImeIzvozneDatoteke.AutoSize = true;
            this.labelImeIzvozneDatoteke.Location = new System.Drawing.Point(490, 89);
            this.labelImeIzvozneDatoteke.Name = "labelImeIzvozneDatoteke";
            this.labelImeIzvozneDatoteke.Size = new System.Drawing.Size(90, 13);
            this.labelImeIzvozneDatoteke.TabIndex = 16;
            this.labelImeIzvozneDatoteke.Text = "Izvozna datoteka:";
            // 
            // textBoxImeIzvozneDatoteke
            // 
            this.textBoxImeIzvozneDatoteke.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceDocument, "ImeIzvozneDatoteke", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.textBoxImeIzvozneDatoteke.Location = new System.Drawing.Point(600, 86);
            this.textBoxImeIzvozneDatoteke.Name = "textBoxImeIzvozneDatoteke";
            this.textBoxImeIzvozneDatoteke.ReadOnly = true;
            this.textBoxImeIzvozneDatoteke.Size = new System.Drawing.Size(220, 20);
            this.textBoxImeIzvozneDatoteke.TabIndex = 17;
            // 
            // buttonPlacnik
            // 
            this.buttonPlacnik.Location = new System.Drawing.Point(365, 7);
            this.buttonPlacnik.Name = "buttonPlacnik";
            this.buttonPlacnik.Size = new System.Drawing.Size(110, 22);
            this.buttonPlacnik.TabIndex = 18;
            this.buttonPlacnik.Text = "Vnesi v šifrant";
            this.buttonPlacnik.Click += new System.EventHandler(this.buttonPlacnik_Click);
            // 
            // labelNapakaGlave
            // 
            this.labelNapakaGlave.AutoSize = true;
            this.labelNapakaGlave.ForeColor = System.Drawing.Color.Red;
            this.labelNapakaGlave.Location = new System.Drawing.Point(8, 114);
            this.labelNapakaGlave.Name = "labelNapakaGlave";
            this.labelNapakaGlave.Size = new System.Drawing.Size(0, 13);
            this.labelNapakaGlave.TabIndex = 19;
            // 
            // reportView
            // 
            this.reportView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportView.Location = new System.Drawing.Point(0, 0);
            this.reportView.Name = "reportView";
            this.reportView.Size = new System.Drawing.Size(900, 500);
            this.reportView.TabIndex = 1;
            this.reportView.Visible = false;
            // 
            // bindingSourceDocument
            // 
            this.bindingSourceDocument.DataMember = "Document";
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // DocumentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelDocument);
            this.Controls.Add(this.reportView);
            this.Name = "DocumentView";
            this.Size = new System.Drawing.Size(900, 500);
            this.panelDocument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPostavke)).EndInit();
            this.panelGlava.ResumeLayout(false);
            this.panelGlava.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePostavke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelDocument;
        private System.Windows.Forms.DataGridView dataGridViewPostavke;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnReqExecutionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPoravnalniRacun;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPrejemnik;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPurpose;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnEnota;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnVrstaPosla;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPartija;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnEndToEndID;
        private System.Windows.Forms.ListBox listBoxNapakeUvoza;
        private System.Windows.Forms.Panel panelGlava;
        private System.Windows.Forms.Label labelPlacnik;
        private System.Windows.Forms.TextBox textBoxPlacnik;
        private System.Windows.Forms.Label labelDebtorIBAN;
        private System.Windows.Forms.TextBox textBoxDebtorIBAN;
        private System.Windows.Forms.Label labelDateCreated;
        private System.Windows.Forms.TextBox textBoxDateCreated;
        private System.Windows.Forms.Label labelMessageIdentification;
        private System.Windows.Forms.TextBox textBoxMessageIdentification;
        private System.Windows.Forms.Label labelSteviloVrstic;
        private System.Windows.Forms.TextBox textBoxSteviloVrstic;
        private System.Windows.Forms.Label labelSkupniZnesek;
        private System.Windows.Forms.TextBox textBoxSkupniZnesek;
        private System.Windows.Forms.Label labelVrstaIzvoza;
        private System.Windows.Forms.TextBox textBoxVrstaIzvoza;
        private System.Windows.Forms.Label labelComments;
        private System.Windows.Forms.TextBox textBoxComments;
        private System.Windows.Forms.Label labelImeIzvozneDatoteke;
        private System.Windows.Forms.TextBox textBoxImeIzvozneDatoteke;
        private System.Windows.Forms.Button buttonPlacnik;
        private System.Windows.Forms.Label labelNapakaGlave;
        private SOLLAVIA.BradeVia.UI.Views.ReportView reportView;
        private System.Windows.Forms.BindingSource bindingSourceDocument;
        private System.Windows.Forms.BindingSource bindingSourcePostavke;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
