namespace SOLLAVIA.BradeVia.UI.Views
{
    partial class BaseCodeListView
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
            this.qRibbonCaption = new Qios.DevSuite.Components.Ribbon.QRibbonCaption();
            this.Content = new System.Windows.Forms.Panel();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelDockBottom = new System.Windows.Forms.Panel();
            this.qButtonOK = new Qios.DevSuite.Components.QButton();
            this.qButtonCancel = new Qios.DevSuite.Components.QButton();
            this.qButtonHelp = new Qios.DevSuite.Components.QButton();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.qRibbonCaption)).BeginInit();
            this.Content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.bindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panelDockBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // qRibbonCaption
            // 
            this.qRibbonCaption.Location = new System.Drawing.Point(0, 0);
            this.qRibbonCaption.Name = "qRibbonCaption";
            this.qRibbonCaption.Size = new System.Drawing.Size(794, 28);
            this.qRibbonCaption.TabIndex = 0;
            this.qRibbonCaption.Text = "Šifrant";
            // 
            // Content
            // 
            this.Content.Controls.Add(this.bindingNavigator);
            this.Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Content.Location = new System.Drawing.Point(0, 28);
            this.Content.Name = "Content";
            this.Content.Size = new System.Drawing.Size(794, 525);
            this.Content.TabIndex = 1;
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.AddNewItem = null;
            this.bindingNavigator.BindingSource = this.bindingSource;
            this.bindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavigator.CountItemFormat = "od {0}";
            this.bindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.bindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem});
            this.bindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator.MoveFirstItem = null;
            this.bindingNavigator.MoveLastItem = null;
            this.bindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavigator.Size = new System.Drawing.Size(794, 25);
            this.bindingNavigator.TabIndex = 0;
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.Text = "Prejšnja";
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Položaj";
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 25);
            this.bindingNavigatorPositionItem.ToolTipText = "Trenutna vrstica";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.ToolTipText = "Število vrstic";
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.Text = "Naslednja";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.Text = "Dodaj";
            this.bindingNavigatorAddNewItem.Click += new System.EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.Text = "Izbriši";
            // 
            // panelDockBottom
            // 
            this.panelDockBottom.Controls.Add(this.qButtonHelp);
            this.panelDockBottom.Controls.Add(this.qButtonOK);
            this.panelDockBottom.Controls.Add(this.qButtonCancel);
            this.panelDockBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDockBottom.Location = new System.Drawing.Point(0, 553);
            this.panelDockBottom.Name = "panelDockBottom";
            this.panelDockBottom.Size = new System.Drawing.Size(794, 41);
            this.panelDockBottom.TabIndex = 2;
            // 
            // qButtonHelp
            // 
            this.qButtonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.qButtonHelp.Image = null;
            this.qButtonHelp.Location = new System.Drawing.Point(12, 9);
            this.qButtonHelp.Name = "qButtonHelp";
            this.qButtonHelp.Size = new System.Drawing.Size(75, 23);
            this.qButtonHelp.TabIndex = 2;
            this.qButtonHelp.Text = "Pomoč";
            this.qButtonHelp.Click += new System.EventHandler(this.qButtonHelp_Click);
            // 
            // qButtonOK
            // 
            this.qButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.qButtonOK.Image = null;
            this.qButtonOK.Location = new System.Drawing.Point(626, 9);
            this.qButtonOK.Name = "qButtonOK";
            this.qButtonOK.Size = new System.Drawing.Size(75, 23);
            this.qButtonOK.TabIndex = 0;
            this.qButtonOK.Text = "V redu";
            this.qButtonOK.Click += new System.EventHandler(this.qButtonOK_Click);
            // 
            // qButtonCancel
            // 
            this.qButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.qButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.qButtonCancel.Image = null;
            this.qButtonCancel.Location = new System.Drawing.Point(707, 9);
            this.qButtonCancel.Name = "qButtonCancel";
            this.qButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.qButtonCancel.TabIndex = 1;
            this.qButtonCancel.Text = "Prekliči";
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "NPIDOkonvSEPA.chm";
            // 
            // BaseCodeListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.qButtonCancel;
            this.ClientSize = new System.Drawing.Size(794, 594);
            this.Controls.Add(this.Content);
            this.Controls.Add(this.panelDockBottom);
            this.Controls.Add(this.qRibbonCaption);
            this.Name = "BaseCodeListView";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Šifrant";
            ((System.ComponentModel.ISupportInitialize)(this.qRibbonCaption)).EndInit();
            this.Content.ResumeLayout(false);
            this.Content.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.bindingNavigator.ResumeLayout(false);
            this.bindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.panelDockBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected Qios.DevSuite.Components.Ribbon.QRibbonCaption qRibbonCaption;
        protected System.Windows.Forms.Panel Content;
        protected System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.Panel panelDockBottom;
        private Qios.DevSuite.Components.QButton qButtonOK;
        private Qios.DevSuite.Components.QButton qButtonCancel;
        private Qios.DevSuite.Components.QButton qButtonHelp;
        private System.Windows.Forms.HelpProvider helpProvider1;
    }
}
