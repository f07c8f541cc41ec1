namespace SOLLAVIA.BradeVia.UI.Views
{
    partial class SettingsView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsView));
            this.qRibbonCaption1 = new Qios.DevSuite.Components.Ribbon.QRibbonCaption();
            this.qCompositeButtonHelp = new Qios.DevSuite.Components.QCompositeButton();
            this.panelDockBottom = new System.Windows.Forms.Panel();
            this.qButtonOK = new Qios.DevSuite.Components.QButton();
            this.qButtonCancel = new Qios.DevSuite.Components.QButton();
            this.panelDockFill = new System.Windows.Forms.Panel();
            this.panelContent = new System.Windows.Forms.Panel();
            this.settingsGeneral1 = new SOLLAVIA.BradeVia.UI.Views.Settings.SettingsGeneral();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.qRibbonCaption1)).BeginInit();
            this.panelDockBottom.SuspendLayout();
            this.panelDockFill.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // qRibbonCaption1
            // 
            this.qRibbonCaption1.Configuration.ButtonAreaConfiguration.MaximizeButtonConfiguration.Visible = Qios.DevSuite.Components.QTristateBool.True;
            this.qRibbonCaption1.Configuration.ButtonAreaConfiguration.MinimizeButtonConfiguration.Visible = Qios.DevSuite.Components.QTristateBool.True;
            this.qRibbonCaption1.Configuration.IconConfiguration.Visible = Qios.DevSuite.Components.QTristateBool.True;
            this.qRibbonCaption1.Configuration.TextAreaConfiguration.AlignmentHorizontal = Qios.DevSuite.Components.QPartAlignment.Left;
            this.qRibbonCaption1.Items.Add(this.qCompositeButtonHelp);
            this.qRibbonCaption1.Location = new System.Drawing.Point(0, 0);
            this.qRibbonCaption1.Name = "qRibbonCaption1";
            this.qRibbonCaption1.Size = new System.Drawing.Size(590, 28);
            this.qRibbonCaption1.TabIndex = 0;
            this.qRibbonCaption1.Text = "Nastavitve NPIDOkonvSEPA";
            // 
            // qCompositeButtonHelp
            // 
            this.qCompositeButtonHelp.Icon = ((System.Drawing.Icon)(resources.GetObject("qCompositeButtonHelp.Icon")));
            this.qCompositeButtonHelp.ItemActivated += new Qios.DevSuite.Components.QCompositeEventHandler(this.qCompositeImageHelp_ItemActivated);
            // 
            // panelDockBottom
            // 
            this.panelDockBottom.Controls.Add(this.qButtonOK);
            this.panelDockBottom.Controls.Add(this.qButtonCancel);
            this.panelDockBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDockBottom.Location = new System.Drawing.Point(0, 451);
            this.panelDockBottom.Name = "panelDockBottom";
            this.panelDockBottom.Size = new System.Drawing.Size(590, 44);
            this.panelDockBottom.TabIndex = 1;
            // 
            // qButtonOK
            // 
            this.qButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.qButtonOK.Image = null;
            this.qButtonOK.Location = new System.Drawing.Point(422, 9);
            this.qButtonOK.Name = "qButtonOK";
            this.qButtonOK.Size = new System.Drawing.Size(75, 23);
            this.qButtonOK.TabIndex = 1;
            this.qButtonOK.Text = "V redu";
            this.qButtonOK.Click += new System.EventHandler(this.qButtonOK_Click);
            // 
            // qButtonCancel
            // 
            this.qButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.qButtonCancel.Image = null;
            this.qButtonCancel.Location = new System.Drawing.Point(503, 9);
            this.qButtonCancel.Name = "qButtonCancel";
            this.qButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.qButtonCancel.TabIndex = 0;
            this.qButtonCancel.Text = "Prekliči";
            // 
            // panelDockFill
            // 
            this.panelDockFill.Controls.Add(this.panelContent);
            this.panelDockFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDockFill.Location = new System.Drawing.Point(0, 28);
            this.panelDockFill.Name = "panelDockFill";
            this.panelDockFill.Padding = new System.Windows.Forms.Padding(4);
            this.panelDockFill.Size = new System.Drawing.Size(590, 423);
            this.panelDockFill.TabIndex = 3;
            // 
            // panelContent
            // 
            this.panelContent.BackColor = System.Drawing.Color.White;
            this.panelContent.Controls.Add(this.settingsGeneral1);
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.Location = new System.Drawing.Point(4, 4);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(582, 415);
            this.panelContent.TabIndex = 0;
            // 
            // settingsGeneral1
            // 
            this.settingsGeneral1.AutoScroll = true;
            this.settingsGeneral1.BackColor = System.Drawing.Color.White;
            this.settingsGeneral1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.settingsGeneral1.Location = new System.Drawing.Point(0, 0);
            this.settingsGeneral1.Name = "settingsGeneral1";
            this.settingsGeneral1.Size = new System.Drawing.Size(582, 415);
            this.settingsGeneral1.TabIndex = 0;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "NPIDOkonvSEPA.chm";
            // 
            // SettingsView
            // 
            this.AcceptButton = this.qButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.qButtonCancel;
            this.ClientSize = new System.Drawing.Size(590, 495);
            this.Controls.Add(this.panelDockFill);
            this.Controls.Add(this.panelDockBottom);
            this.Controls.Add(this.qRibbonCaption1);
            this.HelpButton = true;
            this.helpProvider1.SetHelpKeyword(this, "/htm/Nastavitve.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "SettingsView";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nastavitve NPIDOkonvSEPA";
            ((System.ComponentModel.ISupportInitialize)(this.qRibbonCaption1)).EndInit();
            this.panelDockBottom.ResumeLayout(false);
            this.panelDockFill.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Qios.DevSuite.Components.Ribbon.QRibbonCaption qRibbonCaption1;
        private System.Windows.Forms.Panel panelDockBottom;
        private Qios.DevSuite.Components.QButton qButtonOK;
        private Qios.DevSuite.Components.QButton qButtonCancel;
        private System.Windows.Forms.Panel panelDockFill;
        private System.Windows.Forms.Panel panelContent;
        private Settings.SettingsGeneral settingsGeneral1;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private Qios.DevSuite.Components.QCompositeButton qCompositeButtonHelp;

    }
}
