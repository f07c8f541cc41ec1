namespace SOLLAVIA.BradeVia.UI.Views
{
    partial class CreateNewView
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
            this.viewPanelKonverzija = new System.Windows.Forms.Panel();
            this.labelKlastrNaslov = new System.Windows.Forms.Label();
            this.labelKlaster = new System.Windows.Forms.Label();
            this.labelGlava = new System.Windows.Forms.Label();
            this.textBoxGlava = new System.Windows.Forms.TextBox();
            this.buttonBrowseGlava = new System.Windows.Forms.Button();
            this.pictureBoxArrowGlava = new System.Windows.Forms.PictureBox();
            this.labelVhodGlava = new System.Windows.Forms.Label();
            this.textBoxFooter = new System.Windows.Forms.TextBox();
            this.buttonBrowseFooter = new System.Windows.Forms.Button();
            this.pictureBoxArrowFooter = new System.Windows.Forms.PictureBox();
            this.labelVhodFooter = new System.Windows.Forms.Label();
            this.labelVhodTuj = new System.Windows.Forms.Label();
            this.labelNapake = new System.Windows.Forms.Label();
            this.listBoxNapake = new System.Windows.Forms.ListBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.openFileDialogBrowseGlava = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialogBrowseFooter = new System.Windows.Forms.OpenFileDialog();
            this.viewPanelKonverzija.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrowGlava)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrowFooter)).BeginInit();
            this.SuspendLayout();
            // 
            // viewPanelKonverzija
            // 
            this.viewPanelKonverzija.Controls.Add(this.labelKlastrNaslov);
            this.viewPanelKonverzija.Controls.Add(this.labelKlaster);
            this.viewPanelKonverzija.Controls.Add(this.labelGlava);
            this.viewPanelKonverzija.Controls.Add(this.textBoxGlava);
            this.viewPanelKonverzija.Controls.Add(this.buttonBrowseGlava);
            this.viewPanelKonverzija.Controls.Add(this.pictureBoxArrowGlava);
            this.viewPanelKonverzija.Controls.Add(this.labelVhodGlava);
            this.viewPanelKonverzija.Controls.Add(this.textBoxFooter);
            this.viewPanelKonverzija.Controls.Add(this.buttonBrowseFooter);
            this.viewPanelKonverzija.Controls.Add(this.pictureBoxArrowFooter);
            this.viewPanelKonverzija.Controls.Add(this.labelVhodFooter);
            this.viewPanelKonverzija.Controls.Add(this.labelVhodTuj);
            this.viewPanelKonverzija.Controls.Add(this.labelNapake);
            this.viewPanelKonverzija.Controls.Add(this.listBoxNapake);
            this.viewPanelKonverzija.Dock = System.Windows.Forms.DockStyle.Top;
            this.viewPanelKonverzija.Location = new System.Drawing.Point(0, 0);
            this.viewPanelKonverzija.Name = "viewPanelKonverzija";
            this.viewPanelKonverzija.Size = new System.Drawing.Size(600, 250);
            this.viewPanelKonverzija.TabIndex = 0;
            // 
            // labelKlastrNaslov
            // 
            this.labelKlastrNaslov.Location = new System.Drawing.Point(12, 15);
            this.labelKlastrNaslov.Name = "labelKlastrNaslov";
            this.labelKlastrNaslov.Size = new System.Drawing.Size(120, 13);
            this.labelKlastrNaslov.TabIndex = 0;
            this.labelKlastrNaslov.Text = "Vrsta vhodne datoteke:";
            // 
            // labelKlaster
            // 
            this.labelKlaster.AutoSize = true;
            this.labelKlaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelKlaster.Location = new System.Drawing.Point(140, 15);
            this.labelKlaster.Name = "labelKlaster";
            this.labelKlaster.Size = new System.Drawing.Size(200, 13);
            this.labelKlaster.TabIndex = 1;
            this.labelKlaster.Text = "NPIDO (direktne odobritve)";
            // 
            // labelGlava
            // 
            this.labelGlava.AutoSize = true;
            this.labelGlava.Location = new System.Drawing.Point(12, 45);
            this.labelGlava.Name = "labelGlava";
            this.labelGlava.Size = new System.Drawing.Size(90, 13);
            this.labelGlava.TabIndex = 2;
            this.labelGlava.Text = "Vhodna datoteka:";
            // 
            // textBoxGlava
            // 
            this.textBoxGlava.Location = new System.Drawing.Point(12, 63);
            this.textBoxGlava.Name = "textBoxGlava";
            this.textBoxGlava.ReadOnly = true;
            this.textBoxGlava.Size = new System.Drawing.Size(390, 20);
            this.textBoxGlava.TabIndex = 3;
            // 
            // buttonBrowseGlava
            // 
            this.buttonBrowseGlava.Location = new System.Drawing.Point(408, 61);
            this.buttonBrowseGlava.Name = "buttonBrowseGlava";
            this.buttonBrowseGlava.Size = new System.Drawing.Size(85, 23);
            this.buttonBrowseGlava.TabIndex = 4;
            this.buttonBrowseGlava.Text = "Prebrskaj ...";
            this.buttonBrowseGlava.Click += new System.EventHandler(this.buttonBrowseGlava_Click);
            // 
            // pictureBoxArrowGlava
            // 
            this.pictureBoxArrowGlava.Location = new System.Drawing.Point(502, 63);
            this.pictureBoxArrowGlava.Name = "pictureBoxArrowGlava";
            this.pictureBoxArrowGlava.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxArrowGlava.TabIndex = 5;
            this.pictureBoxArrowGlava.TabStop = false;
            // 
            // labelVhodGlava
            // 
            this.labelVhodGlava.AutoSize = true;
            this.labelVhodGlava.Location = new System.Drawing.Point(525, 66);
            this.labelVhodGlava.Name = "labelVhodGlava";
            this.labelVhodGlava.Size = new System.Drawing.Size(60, 13);
            this.labelVhodGlava.TabIndex = 6;
            this.labelVhodGlava.Text = "izbrana";
            // 
            // textBoxFooter
            // 
            this.textBoxFooter.Location = new System.Drawing.Point(12, 93);
            this.textBoxFooter.Name = "textBoxFooter";
            this.textBoxFooter.ReadOnly = true;
            this.textBoxFooter.Size = new System.Drawing.Size(390, 20);
            this.textBoxFooter.TabIndex = 7;
            this.textBoxFooter.Visible = false;
            // 
            // buttonBrowseFooter
            // 
            this.buttonBrowseFooter.Location = new System.Drawing.Point(408, 91);
            this.buttonBrowseFooter.Name = "buttonBrowseFooter";
            this.buttonBrowseFooter.Size = new System.Drawing.Size(85, 23);
            this.buttonBrowseFooter.TabIndex = 8;
            this.buttonBrowseFooter.Text = "Prebrskaj ...";
            this.buttonBrowseFooter.Visible = false;
            this.buttonBrowseFooter.Click += new System.EventHandler(this.buttonBrowseFooter_Click);
            // 
            // pictureBoxArrowFooter
            // 
            this.pictureBoxArrowFooter.Location = new System.Drawing.Point(502, 93);
            this.pictureBoxArrowFooter.Name = "pictureBoxArrowFooter";
            this.pictureBoxArrowFooter.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxArrowFooter.TabIndex = 9;
            this.pictureBoxArrowFooter.TabStop = false;
            // 
            // labelVhodFooter
            // 
            this.labelVhodFooter.AutoSize = true;
            this.labelVhodFooter.Location = new System.Drawing.Point(525, 96);
            this.labelVhodFooter.Name = "labelVhodFooter";
            this.labelVhodFooter.Size = new System.Drawing.Size(60, 13);
            this.labelVhodFooter.TabIndex = 10;
            this.labelVhodFooter.Text = "izbrana";
            // 
            // labelVhodTuj
            // 
            this.labelVhodTuj.AutoSize = true;
            this.labelVhodTuj.Location = new System.Drawing.Point(12, 96);
            this.labelVhodTuj.Name = "labelVhodTuj";
            this.labelVhodTuj.Size = new System.Drawing.Size(60, 13);
            this.labelVhodTuj.TabIndex = 11;
            // 
            // labelNapake
            // 
            this.labelNapake.AutoSize = true;
            this.labelNapake.Location = new System.Drawing.Point(12, 100);
            this.labelNapake.Name = "labelNapake";
            this.labelNapake.Size = new System.Drawing.Size(150, 13);
            this.labelNapake.TabIndex = 12;
            this.labelNapake.Text = "Napake v vhodni datoteki:";
            // 
            // listBoxNapake
            // 
            this.listBoxNapake.ForeColor = System.Drawing.Color.DarkRed;
            this.listBoxNapake.HorizontalScrollbar = true;
            this.listBoxNapake.Location = new System.Drawing.Point(12, 118);
            this.listBoxNapake.Name = "listBoxNapake";
            this.listBoxNapake.Size = new System.Drawing.Size(576, 121);
            this.listBoxNapake.TabIndex = 13;
            // 
            // buttonOK
            // 
            this.buttonOK.Enabled = false;
            this.buttonOK.Location = new System.Drawing.Point(422, 260);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 25);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "Pretvori";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(508, 260);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 25);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Prekliči";
            // 
            // openFileDialogBrowseGlava
            // 
            this.openFileDialogBrowseGlava.Filter = "Vse datoteke|*.*|Besedilne datoteke|*.txt";
            this.openFileDialogBrowseGlava.Title = "Izberite vhodno datoteko NPIDO";
            // 
            // openFileDialogBrowseFooter
            // 
            this.openFileDialogBrowseFooter.Filter = "Vse datoteke|*.*|Besedilne datoteke|*.txt";
            this.openFileDialogBrowseFooter.Title = "Izberite vhodno datoteko";
            // 
            // CreateNewView
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(600, 297);
            this.Controls.Add(this.viewPanelKonverzija);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateNewView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nova pretvorba";
            this.Load += new System.EventHandler(this.CreateNewView_Load);
            this.Shown += new System.EventHandler(this.CreateNewView_Shown);
            this.viewPanelKonverzija.ResumeLayout(false);
            this.viewPanelKonverzija.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrowGlava)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrowFooter)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel viewPanelKonverzija;
        private System.Windows.Forms.Label labelKlastrNaslov;
        private System.Windows.Forms.Label labelKlaster;
        private System.Windows.Forms.Label labelGlava;
        private System.Windows.Forms.TextBox textBoxGlava;
        private System.Windows.Forms.Button buttonBrowseGlava;
        private System.Windows.Forms.PictureBox pictureBoxArrowGlava;
        private System.Windows.Forms.Label labelVhodGlava;
        private System.Windows.Forms.TextBox textBoxFooter;
        private System.Windows.Forms.Button buttonBrowseFooter;
        private System.Windows.Forms.PictureBox pictureBoxArrowFooter;
        private System.Windows.Forms.Label labelVhodFooter;
        private System.Windows.Forms.Label labelVhodTuj;
        private System.Windows.Forms.Label labelNapake;
        private System.Windows.Forms.ListBox listBoxNapake;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialogBrowseGlava;
        private System.Windows.Forms.OpenFileDialog openFileDialogBrowseFooter;
    }
}
