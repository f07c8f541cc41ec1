namespace SOLLAVIA.BradeVia.UI {
    public class BalloonWindow1 : Qios.DevSuite.Components.QBalloonWindow {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.qsShapeForBalloonWindow = new Qios.DevSuite.Components.QShape();
            this.checkBoxSkrij = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // qsShapeForBalloonWindow
            // 
            this.qsShapeForBalloonWindow.ClonedBaseShapeType = Qios.DevSuite.Components.QBaseShapeType.BalloonWindow;
            this.qsShapeForBalloonWindow.ContentBounds = new System.Drawing.Rectangle(10, 20, 63, 20);
            // 
            // checkBoxSkrij
            // 
            this.checkBoxSkrij.AutoSize = true;
            this.checkBoxSkrij.Location = new System.Drawing.Point(14, 269);
            this.checkBoxSkrij.Name = "checkBoxSkrij";
            this.checkBoxSkrij.Size = new System.Drawing.Size(168, 17);
            this.checkBoxSkrij.TabIndex = 0;
            this.checkBoxSkrij.Text = "Tega obvestila ne prikaži več.";
            this.checkBoxSkrij.UseVisualStyleBackColor = true;
            this.checkBoxSkrij.CheckedChanged += new System.EventHandler(this.checkBoxSkrij_CheckedChanged);
            // 
            // Appearance
            // 
            this.Appearance.ShadeVisible = true;
            this.Appearance.Shape = this.qsShapeForBalloonWindow;
            // 
            // qBalloonWindowColorScheme1
            // 
            this.ColorScheme.BalloonWindowBackground1.SetColor("LunaBlue", global::System.Drawing.SystemColors.Control, false);
            // 
            // qBalloonWindowConfiguration1
            // 
            this.Configuration.CanActivate = true;
            this.Configuration.CanClose = true;
            this.Configuration.CloseButtonOffset = new System.Drawing.Point(20, 0);
            // 
            // BalloonWindow
            // 
            this.Controls.Add(this.checkBoxSkrij);
            this.MarkupText = "BalloonWindow";
            this.Name = "BalloonWindow1";
            this.Size = new System.Drawing.Size(300, 300);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public BalloonWindow1()
        {
            InitializeComponent();
        }
        

        private Qios.DevSuite.Components.QShape qsShapeForBalloonWindow;
        private System.Windows.Forms.CheckBox checkBoxSkrij;

        private void checkBoxSkrij_CheckedChanged(object sender, System.EventArgs e)
        {
            SOLLAVIA.BradeVia.UI.Common.Globals.ApplicationSettings.SetSetting<int>("Splosno", "OblacekGlavniMeni", checkBoxSkrij.Checked ? 0 : 1);
        }
    }
}
