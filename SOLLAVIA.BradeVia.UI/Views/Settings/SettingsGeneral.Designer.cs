namespace SOLLAVIA.BradeVia.UI.Views.Settings
{
    partial class SettingsGeneral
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
            this.viewHeader1 = new SOLLAVIA.BradeVia.UI.Controls.Layout.ViewHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.qButtonPobrisiVsoZgodovino = new Qios.DevSuite.Components.QButton();
            this.checkBoxISO20022 = new System.Windows.Forms.CheckBox();
            this.checkBoxZBSxml = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.qNumericUpDownMeseciPromPod = new Qios.DevSuite.Components.QNumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.panelHeader1 = new SOLLAVIA.BradeVia.UI.Controls.Layout.PanelHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBoxOblacekGlavniMeni = new System.Windows.Forms.CheckBox();
            this.qComboBoxBarvnaShema = new Qios.DevSuite.Components.QComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panelHeader2 = new SOLLAVIA.BradeVia.UI.Controls.Layout.PanelHeader();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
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
            this.viewHeader1.Padding = new System.Windows.Forms.Padding(12, 16, 0, 0);
            this.viewHeader1.Size = new System.Drawing.Size(640, 64);
            this.viewHeader1.TabIndex = 0;
            this.viewHeader1.Text = "Splošne nastavitve";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panelHeader1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 64);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.panel1.Size = new System.Drawing.Size(640, 97);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.qButtonPobrisiVsoZgodovino);
            this.panel2.Controls.Add(this.checkBoxISO20022);
            this.panel2.Controls.Add(this.checkBoxZBSxml);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.qNumericUpDownMeseciPromPod);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(12, 23);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(616, 74);
            this.panel2.TabIndex = 1;
            // 
            // qButtonPobrisiVsoZgodovino
            // 
            this.qButtonPobrisiVsoZgodovino.Image = null;
            this.qButtonPobrisiVsoZgodovino.Location = new System.Drawing.Point(332, 5);
            this.qButtonPobrisiVsoZgodovino.Name = "qButtonPobrisiVsoZgodovino";
            this.qButtonPobrisiVsoZgodovino.Size = new System.Drawing.Size(156, 23);
            this.qButtonPobrisiVsoZgodovino.TabIndex = 3;
            this.qButtonPobrisiVsoZgodovino.Text = "Pobriši vso zgodovino";
            this.qButtonPobrisiVsoZgodovino.Click += new System.EventHandler(this.qButtonPobrisiVsoZgodovino_Click);
            // 
            // checkBoxISO20022
            // 
            this.checkBoxISO20022.AutoSize = true;
            this.checkBoxISO20022.Checked = true;
            this.checkBoxISO20022.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxISO20022.Location = new System.Drawing.Point(332, 36);
            this.checkBoxISO20022.Name = "checkBoxISO20022";
            this.checkBoxISO20022.Size = new System.Drawing.Size(77, 17);
            this.checkBoxISO20022.TabIndex = 4;
            this.checkBoxISO20022.Text = "ISO 20022";
            this.checkBoxISO20022.UseVisualStyleBackColor = true;
            // 
            // checkBoxZBSxml
            // 
            this.checkBoxZBSxml.AutoSize = true;
            this.checkBoxZBSxml.Checked = true;
            this.checkBoxZBSxml.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxZBSxml.Location = new System.Drawing.Point(234, 36);
            this.checkBoxZBSxml.Name = "checkBoxZBSxml";
            this.checkBoxZBSxml.Size = new System.Drawing.Size(62, 17);
            this.checkBoxZBSxml.TabIndex = 3;
            this.checkBoxZBSxml.Text = "ZBSxml";
            this.checkBoxZBSxml.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(142, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Omogočena vrsta pretvorbe:";
            // 
            // qNumericUpDownMeseciPromPod
            // 
            this.qNumericUpDownMeseciPromPod.FormatString = "##0";
            this.qNumericUpDownMeseciPromPod.Location = new System.Drawing.Point(234, 7);
            this.qNumericUpDownMeseciPromPod.Name = "qNumericUpDownMeseciPromPod";
            this.qNumericUpDownMeseciPromPod.Size = new System.Drawing.Size(50, 19);
            this.qNumericUpDownMeseciPromPod.TabIndex = 1;
            this.qNumericUpDownMeseciPromPod.Text = "0";
            this.qNumericUpDownMeseciPromPod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Št. mesecev hranjenja zgodovine pretvorb:";
            // 
            // panelHeader1
            // 
            this.panelHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.panelHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.panelHeader1.HeaderShadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.panelHeader1.Location = new System.Drawing.Point(12, 0);
            this.panelHeader1.Name = "panelHeader1";
            this.panelHeader1.Size = new System.Drawing.Size(616, 23);
            this.panelHeader1.TabIndex = 0;
            this.panelHeader1.Text = "Splošno";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panelHeader2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 161);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(12, 0, 12, 0);
            this.panel3.Size = new System.Drawing.Size(640, 91);
            this.panel3.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.checkBoxOblacekGlavniMeni);
            this.panel4.Controls.Add(this.qComboBoxBarvnaShema);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(12, 23);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(616, 68);
            this.panel4.TabIndex = 1;
            // 
            // checkBoxOblacekGlavniMeni
            // 
            this.checkBoxOblacekGlavniMeni.AutoSize = true;
            this.checkBoxOblacekGlavniMeni.Checked = true;
            this.checkBoxOblacekGlavniMeni.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOblacekGlavniMeni.Location = new System.Drawing.Point(99, 33);
            this.checkBoxOblacekGlavniMeni.Name = "checkBoxOblacekGlavniMeni";
            this.checkBoxOblacekGlavniMeni.Size = new System.Drawing.Size(263, 17);
            this.checkBoxOblacekGlavniMeni.TabIndex = 2;
            this.checkBoxOblacekGlavniMeni.Text = "Prikaži navodilo v oblačku za gumb za glavni meni";
            this.checkBoxOblacekGlavniMeni.UseVisualStyleBackColor = true;
            // 
            // qComboBoxBarvnaShema
            // 
            this.qComboBoxBarvnaShema.Configuration.DropDownStyle = Qios.DevSuite.Components.QComboBoxStyle.DropDownList;
            this.qComboBoxBarvnaShema.Configuration.InputBoxButtonDrawNormal = Qios.DevSuite.Components.QInputBoxButtonDrawType.Dots;
            this.qComboBoxBarvnaShema.Cursor = System.Windows.Forms.Cursors.Default;
            this.qComboBoxBarvnaShema.Items.AddRange(new object[] {
            "Default",
            "HighContrast",
            "LunaBlue",
            "LunaOlive",
            "LunaSilver",
            "VistaBlack"});
            this.qComboBoxBarvnaShema.Location = new System.Drawing.Point(99, 8);
            this.qComboBoxBarvnaShema.Name = "qComboBoxBarvnaShema";
            this.qComboBoxBarvnaShema.Size = new System.Drawing.Size(129, 19);
            this.qComboBoxBarvnaShema.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Barvna shema:";
            // 
            // panelHeader2
            // 
            this.panelHeader2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.panelHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.panelHeader2.HeaderShadeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.panelHeader2.Location = new System.Drawing.Point(12, 0);
            this.panelHeader2.Name = "panelHeader2";
            this.panelHeader2.Size = new System.Drawing.Size(616, 23);
            this.panelHeader2.TabIndex = 0;
            this.panelHeader2.Text = "Uporabniški vmesnik";
            // 
            // SettingsGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.viewHeader1);
            this.Name = "SettingsGeneral";
            this.Size = new System.Drawing.Size(640, 480);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SOLLAVIA.BradeVia.UI.Controls.Layout.ViewHeader viewHeader1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private SOLLAVIA.BradeVia.UI.Controls.Layout.PanelHeader panelHeader1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label2;
        private SOLLAVIA.BradeVia.UI.Controls.Layout.PanelHeader panelHeader2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        public Qios.DevSuite.Components.QNumericUpDown qNumericUpDownMeseciPromPod;
        public System.Windows.Forms.CheckBox checkBoxISO20022;
        public System.Windows.Forms.CheckBox checkBoxZBSxml;
        public Qios.DevSuite.Components.QComboBox qComboBoxBarvnaShema;
        private Qios.DevSuite.Components.QButton qButtonPobrisiVsoZgodovino;
        public System.Windows.Forms.CheckBox checkBoxOblacekGlavniMeni;

    }
}
