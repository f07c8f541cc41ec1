namespace SOLLAVIA.BradeVia.UI.Views.Start
{
    partial class StartPageHistoryView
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleDatum = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyleZnesek = new System.Windows.Forms.DataGridViewCellStyle();
            this.viewHeader1 = new SOLLAVIA.BradeVia.UI.Controls.Layout.ViewHeader();
            this.dataGridViewZgodovina = new System.Windows.Forms.DataGridView();
            this.columnDateCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnComments = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSteviloVrstic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnSkupniZnesek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDatumIzvoza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnImeIzvozneDatoteke = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSourceZgodovina = new System.Windows.Forms.BindingSource(this.components);
            this.panelDockBottom = new System.Windows.Forms.Panel();
            this.qButtonPobrisi = new Qios.DevSuite.Components.QButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewZgodovina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceZgodovina)).BeginInit();
            this.panelDockBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewHeader1
            // 
            this.viewHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.viewHeader1.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.viewHeader1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.viewHeader1.HeaderShadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.viewHeader1.Location = new System.Drawing.Point(0, 0);
            this.viewHeader1.Name = "viewHeader1";
            this.viewHeader1.Padding = new System.Windows.Forms.Padding(12, 8, 0, 0);
            this.viewHeader1.Size = new System.Drawing.Size(800, 48);
            this.viewHeader1.TabIndex = 0;
            this.viewHeader1.Text = "Zgodovina pretvorb";
            // 
            // dataGridViewZgodovina
            // 
            this.dataGridViewZgodovina.AllowUserToAddRows = false;
            this.dataGridViewZgodovina.AllowUserToDeleteRows = false;
            this.dataGridViewZgodovina.AutoGenerateColumns = false;
            this.dataGridViewZgodovina.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewZgodovina.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnDateCreated,
            this.columnComments,
            this.columnSteviloVrstic,
            this.columnSkupniZnesek,
            this.columnDatumIzvoza,
            this.columnImeIzvozneDatoteke});
            this.dataGridViewZgodovina.DataSource = this.bindingSourceZgodovina;
            this.dataGridViewZgodovina.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewZgodovina.Location = new System.Drawing.Point(0, 48);
            this.dataGridViewZgodovina.MultiSelect = false;
            this.dataGridViewZgodovina.Name = "dataGridViewZgodovina";
            this.dataGridViewZgodovina.ReadOnly = true;
            this.dataGridViewZgodovina.RowHeadersVisible = false;
            this.dataGridViewZgodovina.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewZgodovina.Size = new System.Drawing.Size(800, 308);
            this.dataGridViewZgodovina.TabIndex = 1;
            this.dataGridViewZgodovina.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewZgodovina_CellDoubleClick);
            this.dataGridViewZgodovina.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewZgodovina_CellFormatting);
            // 
            // columnDateCreated
            // 
            this.columnDateCreated.DataPropertyName = "DateCreated";
            dataGridViewCellStyleDatum.Format = "dd.MM.yyyy HH:mm";
            this.columnDateCreated.DefaultCellStyle = dataGridViewCellStyleDatum;
            this.columnDateCreated.HeaderText = "Datum pretvorbe";
            this.columnDateCreated.Name = "columnDateCreated";
            this.columnDateCreated.ReadOnly = true;
            this.columnDateCreated.Width = 110;
            // 
            // columnComments
            // 
            this.columnComments.DataPropertyName = "Comments";
            this.columnComments.HeaderText = "Komentar";
            this.columnComments.Name = "columnComments";
            this.columnComments.ReadOnly = true;
            this.columnComments.Width = 200;
            // 
            // columnSteviloVrstic
            // 
            this.columnSteviloVrstic.DataPropertyName = "SteviloVrstic";
            this.columnSteviloVrstic.HeaderText = "Število vrstic";
            this.columnSteviloVrstic.Name = "columnSteviloVrstic";
            this.columnSteviloVrstic.ReadOnly = true;
            this.columnSteviloVrstic.Width = 80;
            // 
            // columnSkupniZnesek
            // 
            this.columnSkupniZnesek.DataPropertyName = "SkupniZnesek";
            dataGridViewCellStyleZnesek.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyleZnesek.Format = "N2";
            this.columnSkupniZnesek.DefaultCellStyle = dataGridViewCellStyleZnesek;
            this.columnSkupniZnesek.HeaderText = "Skupni znesek";
            this.columnSkupniZnesek.Name = "columnSkupniZnesek";
            this.columnSkupniZnesek.ReadOnly = true;
            this.columnSkupniZnesek.Width = 100;
            // 
            // columnDatumIzvoza
            // 
            this.columnDatumIzvoza.DataPropertyName = "DatumIzvoza";
            this.columnDatumIzvoza.DefaultCellStyle = dataGridViewCellStyleDatum;
            this.columnDatumIzvoza.HeaderText = "Datum izvoza";
            this.columnDatumIzvoza.Name = "columnDatumIzvoza";
            this.columnDatumIzvoza.ReadOnly = true;
            this.columnDatumIzvoza.Width = 110;
            // 
            // columnImeIzvozneDatoteke
            // 
            this.columnImeIzvozneDatoteke.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.columnImeIzvozneDatoteke.DataPropertyName = "ImeIzvozneDatoteke";
            this.columnImeIzvozneDatoteke.HeaderText = "Izvozna datoteka";
            this.columnImeIzvozneDatoteke.Name = "columnImeIzvozneDatoteke";
            this.columnImeIzvozneDatoteke.ReadOnly = true;
            // 
            // panelDockBottom
            // 
            this.panelDockBottom.Controls.Add(this.qButtonPobrisi);
            this.panelDockBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDockBottom.Location = new System.Drawing.Point(0, 356);
            this.panelDockBottom.Name = "panelDockBottom";
            this.panelDockBottom.Size = new System.Drawing.Size(800, 44);
            this.panelDockBottom.TabIndex = 2;
            // 
            // qButtonPobrisi
            // 
            this.qButtonPobrisi.Image = null;
            this.qButtonPobrisi.Location = new System.Drawing.Point(12, 9);
            this.qButtonPobrisi.Name = "qButtonPobrisi";
            this.qButtonPobrisi.Size = new System.Drawing.Size(156, 23);
            this.qButtonPobrisi.TabIndex = 0;
            this.qButtonPobrisi.Text = "Pobriši izbrano pretvorbo";
            this.qButtonPobrisi.Click += new System.EventHandler(this.qButtonPobrisi_Click);
            // 
            // StartPageHistoryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dataGridViewZgodovina);
            this.Controls.Add(this.panelDockBottom);
            this.Controls.Add(this.viewHeader1);
            this.Name = "StartPageHistoryView";
            this.Size = new System.Drawing.Size(800, 400);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewZgodovina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceZgodovina)).EndInit();
            this.panelDockBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SOLLAVIA.BradeVia.UI.Controls.Layout.ViewHeader viewHeader1;
        private System.Windows.Forms.DataGridView dataGridViewZgodovina;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDateCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnComments;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSteviloVrstic;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSkupniZnesek;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDatumIzvoza;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnImeIzvozneDatoteke;
        private System.Windows.Forms.BindingSource bindingSourceZgodovina;
        private System.Windows.Forms.Panel panelDockBottom;
        private Qios.DevSuite.Components.QButton qButtonPobrisi;
    }
}
