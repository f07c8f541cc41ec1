namespace SOLLAVIA.BradeVia.UI
{
    partial class IzvozNapredek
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
            this.labelIzvoz = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonPrekini = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // labelIzvoz
            // 
            this.labelIzvoz.AutoSize = true;
            this.labelIzvoz.Location = new System.Drawing.Point(12, 15);
            this.labelIzvoz.Name = "labelIzvoz";
            this.labelIzvoz.Size = new System.Drawing.Size(150, 13);
            this.labelIzvoz.TabIndex = 0;
            this.labelIzvoz.Text = "Izvoz pretvorbe v datoteko ...";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 38);
            this.progressBar1.Maximum = 10000;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(360, 20);
            this.progressBar1.TabIndex = 1;
            // 
            // buttonPrekini
            // 
            this.buttonPrekini.Location = new System.Drawing.Point(292, 68);
            this.buttonPrekini.Name = "buttonPrekini";
            this.buttonPrekini.Size = new System.Drawing.Size(80, 25);
            this.buttonPrekini.TabIndex = 2;
            this.buttonPrekini.Text = "Prekini";
            this.buttonPrekini.Click += new System.EventHandler(this.buttonPrekini_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // IzvozNapredek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 105);
            this.ControlBox = false;
            this.Controls.Add(this.labelIzvoz);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.buttonPrekini);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "IzvozNapredek";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Izvoz";
            this.Shown += new System.EventHandler(this.IzvozNapredek_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labelIzvoz;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button buttonPrekini;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
