/*
 * Main window of the program: a ribbon form whose content panel holds a document view and a
 * history start page, and whose ribbon buttons and check boxes hand their work to a
 * ShellPresenter. The presenter moves the window between screens through the Show methods, each of
 * which calls SetState with a state name. SetState enables or disables the ribbon panels and the
 * main menu's save item, and shows the matching child in the content panel. The window's position,
 * size and state are restored from the "Shell" settings section while the form is built, and are
 * written back on every move or resize. The constructor builds and fills the window, Unity then
 * injects the presenter through the Presenter property, and the Load event asks the presenter to
 * initialise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Unity;
using Qios.DevSuite.Components;
using Qios.DevSuite.Components.Ribbon;
using SOLLAVIA.BradeVia.UI.Common;
using SOLLAVIA.BradeVia.UI.Views;
using SOLLAVIA.BradeVia.UI.Views.CodeList;
using SOLLAVIA.BradeVia.UI.Views.Start;
using SOLLAVIA.BradeVia.Framework;
using SOLLAVIA.BradeVia.BusinessEntities.Enums;

namespace SOLLAVIA.BradeVia.UI
{
    public class ShellView : QRibbonForm, IShellView, IView
    {
        /// <summary>
        /// Owns the components created with it, such as the color scheme manager, so Dispose can
        /// release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private QRibbonCaption qRibbonCaption;
        private QRibbonApplicationButton qRibbonApplicationButton;
        private QGlobalColorSchemeManager qGlobalColorSchemeManager;
        private QStatusBar qStatusBar;
        private QRibbonPage qRibbonPageDocument;
        private QRibbon qRibbon;
        private System.Windows.Forms.Panel panelContent;
        private QRibbonItemGroup qRibbonItemGroup1;
        private QRibbonPanel qRibbonPanelVsebina;
        private QCompositeButton qCompositeButtonSave;
        private QCompositeButton qCompositeButtonExport;
        private QCompositeImage qCompositeImage3;
        private QRibbonPanel qRibbonPanelKonverzija;
        private QCompositeIcon qCompositeIcon4;
        private QCompositeButton qCompositeButtonUvozEVRADOR;
        private QCompositeButton qCompositeButtonUvozISO;
        private QRibbonPanel qRibbonPanelIzpis;
        private QCompositeButton qCompositeButtonPovecava;
        private QCompositeButton qCompositeButtonPrint;
        private QCompositeItemControl qCompositeItemControl1;
        private QRibbonItemGroup qRibbonItemGroup2;
        private System.Windows.Forms.CheckBox checkBoxNiNapak;
        private QCompositeText qCompositeTextFilter;
        private System.Windows.Forms.CheckBox checkBoxNapake;
        private QRibbonItemGroup qRibbonItemGroupNapake;
        private QRibbonItem qRibbonItemNapake;
        private QCompositeText qCompositeTextNapake;
        private QRibbonItemGroup qRibbonItemGroupNiNapak;
        private QRibbonItem qRibbonItemNiNapak;
        private QCompositeText qCompositeTextNiNapak;
        private QRibbonPanel qRibbonPanelSifranti;
        private QCompositeButton qCompositeButtonPrejemniki;
        public System.Windows.Forms.HelpProvider helpProvider1;
        private QCompositeButton qCompositeButtonPrintPreview;
        private QButton qButtonLogoSollavia;
        private QBalloon qBalloon1;
        /// <summary>
        /// Set only through the injected Presenter property; the handlers below assume it is
        /// already set when they run.
        /// </summary>
        private ShellPresenter _presenter;
        /// <summary>
        /// The document view, which is also panelContent.Controls[0] because it is added to the
        /// panel first.
        /// </summary>
        private DocumentView _documentView;

        /// <summary>
        /// Disposes the designer's component container first, and only when called from Dispose
        /// rather than from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one ribbon page with panels for conversion, content, print and recipients. The
        /// content and print panels start disabled, and SetState later turns them on or off. The
        /// two check boxes are placed inside ribbon items, and every button's ItemActivated event
        /// is wired to a handler in this class.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShellView));
            this.qRibbonCaption = new QRibbonCaption();
            this.qRibbonApplicationButton = new QRibbonApplicationButton();
            this.qGlobalColorSchemeManager = new QGlobalColorSchemeManager(this.components);
            this.qStatusBar = new QStatusBar();
            this.qRibbonPageDocument = new QRibbonPage();
            this.qRibbonPanelKonverzija = new QRibbonPanel();
            this.qCompositeButtonUvozEVRADOR = new QCompositeButton();
            this.qCompositeButtonUvozISO = new QCompositeButton();
            this.qRibbonItemGroup1 = new QRibbonItemGroup();
            this.qRibbonPanelVsebina = new QRibbonPanel();
            this.qCompositeButtonSave = new QCompositeButton();
            this.qCompositeButtonExport = new QCompositeButton();
            this.qRibbonItemGroup2 = new QRibbonItemGroup();
            this.qCompositeTextFilter = new QCompositeText();
            this.qRibbonItemGroupNapake = new QRibbonItemGroup();
            this.qRibbonItemNapake = new QRibbonItem();
            this.checkBoxNapake = new System.Windows.Forms.CheckBox();
            this.qCompositeTextNapake = new QCompositeText();
            this.qRibbonItemGroupNiNapak = new QRibbonItemGroup();
            this.qRibbonItemNiNapak = new QRibbonItem();
            this.checkBoxNiNapak = new System.Windows.Forms.CheckBox();
            this.qCompositeTextNiNapak = new QCompositeText();
            this.qCompositeImage3 = new QCompositeImage();
            this.qRibbonPanelIzpis = new QRibbonPanel();
            this.qCompositeButtonPrintPreview = new QCompositeButton();
            this.qCompositeButtonPovecava = new QCompositeButton();
            this.qCompositeButtonPrint = new QCompositeButton();
            this.qCompositeItemControl1 = new QCompositeItemControl();
            this.qRibbonPanelSifranti = new QRibbonPanel();
            this.qCompositeButtonPrejemniki = new QCompositeButton();
            this.qRibbon = new QRibbon();
            this.qButtonLogoSollavia = new QButton();
            this.panelContent = new System.Windows.Forms.Panel();
            this.qCompositeIcon4 = new QCompositeIcon();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.qBalloon1 = new QBalloon();
            ((System.ComponentModel.ISupportInitialize)(this.qRibbonCaption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qRibbonPageDocument)).BeginInit();
            this.qRibbonPageDocument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qRibbon)).BeginInit();
            this.qRibbon.SuspendLayout();
            this.SuspendLayout();
            // 
            // qRibbonCaption
            // 
            this.qRibbonCaption.ApplicationButton = this.qRibbonApplicationButton;
            this.qRibbonCaption.Configuration.IconConfiguration.Visible = QTristateBool.False;
            this.qRibbonCaption.LocalFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.qRibbonCaption.Location = new System.Drawing.Point(0, 0);
            this.qRibbonCaption.Name = "qRibbonCaption";
            this.qRibbonCaption.Size = new System.Drawing.Size(953, 28);
            this.qRibbonCaption.TabIndex = 1;
            this.qRibbonCaption.Text = "NPIDOkonvSEPA - Vzorčna organizacija";
            // 
            // qRibbonApplicationButton
            // 
            this.qRibbonApplicationButton.ForegroundImage = Properties.Resources.evrador_logo;
            this.qRibbonApplicationButton.ToolTipText = "Glavni meni";
            // 
            // qGlobalColorSchemeManager
            // 
            this.qGlobalColorSchemeManager.Global.CurrentTheme = "LunaBlue";
            this.qGlobalColorSchemeManager.Global.InheritCurrentThemeFromWindows = false;
            this.qGlobalColorSchemeManager.Global.RibbonCaptionApplicationText.SetColor("VistaBlack", System.Drawing.Color.White, false);
            this.qGlobalColorSchemeManager.Global.StatusBarBackground2.SetColor("LunaBlue", System.Drawing.Color.LightSteelBlue, false);
            this.qGlobalColorSchemeManager.Global.Themes.Add(new QThemeInfo("Sollavia", null, null));
            // 
            // qStatusBar
            // 
            this.qStatusBar.Location = new System.Drawing.Point(0, 629);
            this.qStatusBar.Name = "qStatusBar";
            this.qStatusBar.Size = new System.Drawing.Size(953, 15);
            this.qStatusBar.TabIndex = 2;
            this.qStatusBar.Text = "qStatusBar1";
            this.qStatusBar.TextVerticalMargin = 0;
            // 
            // qRibbonPageDocument
            // 
            this.qRibbonPageDocument.ButtonOrder = 0;
            this.qRibbonPageDocument.Items.Add(this.qRibbonPanelKonverzija);
            this.qRibbonPageDocument.Items.Add(this.qRibbonItemGroup1);
            this.qRibbonPageDocument.Items.Add(this.qRibbonPanelVsebina);
            this.qRibbonPageDocument.Items.Add(this.qCompositeImage3);
            this.qRibbonPageDocument.Items.Add(this.qRibbonPanelIzpis);
            this.qRibbonPageDocument.Items.Add(this.qCompositeItemControl1);
            this.qRibbonPageDocument.Items.Add(this.qRibbonPanelSifranti);
            this.qRibbonPageDocument.Location = new System.Drawing.Point(2, 28);
            this.qRibbonPageDocument.Name = "qRibbonPageDocument";
            this.qRibbonPageDocument.PersistGuid = new System.Guid("c903a23e-a642-4c98-8b4b-47b3130d4bb6");
            this.qRibbonPageDocument.Size = new System.Drawing.Size(947, 88);
            this.qRibbonPageDocument.Text = "Pretvorba";
            // 
            // qRibbonPanelKonverzija
            // 
            this.qRibbonPanelKonverzija.Configuration.CaptionConfiguration.ShowDialogConfiguration.Visible = QTristateBool.False;
            this.qRibbonPanelKonverzija.Items.Add(this.qCompositeButtonUvozEVRADOR);
            this.qRibbonPanelKonverzija.Items.Add(this.qCompositeButtonUvozISO);
            this.qRibbonPanelKonverzija.Title = "Nova pretvorba";
            // 
            // qCompositeButtonUvozEVRADOR
            // 
            this.qCompositeButtonUvozEVRADOR.Configuration.IconConfiguration.IconSize = new System.Drawing.Size(45, 45);
            this.qCompositeButtonUvozEVRADOR.Configuration.IconConfiguration.Margin = new QMargin(2, 2, 2, 2);
            this.qCompositeButtonUvozEVRADOR.Configuration.StretchVertical = true;
            this.qCompositeButtonUvozEVRADOR.Icon = ((System.Drawing.Icon)(resources.GetObject("qCompositeButtonUvozEVRADOR.Icon")));
            this.qCompositeButtonUvozEVRADOR.Title = "";
            this.qCompositeButtonUvozEVRADOR.ToolTipText = "pretvorba v ZBSxml";
            this.qCompositeButtonUvozEVRADOR.ItemActivated += new QCompositeEventHandler(this.qCompositeButtonUvozEVRADOR_ItemActivated);
            // 
            // qCompositeButtonUvozISO
            // 
            this.qCompositeButtonUvozISO.Configuration.IconConfiguration.IconSize = new System.Drawing.Size(45, 45);
            this.qCompositeButtonUvozISO.Configuration.IconConfiguration.Margin = new QMargin(2, 2, 2, 2);
            this.qCompositeButtonUvozISO.Configuration.StretchVertical = true;
            this.qCompositeButtonUvozISO.Icon = ((System.Drawing.Icon)(resources.GetObject("qCompositeButtonUvozISO.Icon")));
            this.qCompositeButtonUvozISO.Title = "";
            this.qCompositeButtonUvozISO.ToolTipText = "pretvorba v ISO20022";
            this.qCompositeButtonUvozISO.ItemActivated += new QCompositeEventHandler(this.qCompositeButtonUvozISO_ItemActivated);
            // 
            // qRibbonItemGroup1
            // 
            this.qRibbonItemGroup1.ItemName = "Document";
            // 
            // qRibbonPanelVsebina
            // 
            this.qRibbonPanelVsebina.Configuration.CaptionConfiguration.ShowDialogConfiguration.Visible = QTristateBool.False;
            this.qRibbonPanelVsebina.Configuration.MinimumSize = new System.Drawing.Size(250, 0);
            this.qRibbonPanelVsebina.Enabled = false;
            this.qRibbonPanelVsebina.Items.Add(this.qCompositeButtonSave);
            this.qRibbonPanelVsebina.Items.Add(this.qCompositeButtonExport);
            this.qRibbonPanelVsebina.Items.Add(this.qRibbonItemGroup2);
            this.qRibbonPanelVsebina.Title = "Vsebina";
            // 
            // qCompositeButtonSave
            // 
            this.qCompositeButtonSave.Configuration.IconConfiguration.IconSize = new System.Drawing.Size(45, 45);
            this.qCompositeButtonSave.Configuration.IconConfiguration.Margin = new QMargin(2, 2, 2, 2);
            this.qCompositeButtonSave.Configuration.StretchVertical = true;
            this.qCompositeButtonSave.Icon = ((System.Drawing.Icon)(resources.GetObject("qCompositeButtonSave.Icon")));
            this.qCompositeButtonSave.Title = "";
            this.qCompositeButtonSave.ToolTipText = "Shrani podatke";
            this.qCompositeButtonSave.ItemActivated += new QCompositeEventHandler(this.qCompositeButtonSave_ItemActivated);
            // 
            // qCompositeButtonExport
            // 
            this.qCompositeButtonExport.Configuration.IconConfiguration.IconSize = new System.Drawing.Size(45, 45);
            this.qCompositeButtonExport.Configuration.IconConfiguration.Margin = new QMargin(2, 2, 2, 2);
            this.qCompositeButtonExport.Configuration.StretchVertical = true;
            this.qCompositeButtonExport.Icon = ((System.Drawing.Icon)(resources.GetObject("qCompositeButtonExport.Icon")));
            this.qCompositeButtonExport.Title = "";
            this.qCompositeButtonExport.ToolTipText = "Izvozi v SEPA XML";
            this.qCompositeButtonExport.ItemActivated += new QCompositeEventHandler(this.qCompositeButtonExport_ItemActivated);
            // 
            // qRibbonItemGroup2
            // 
            this.qRibbonItemGroup2.Configuration.Direction = QPartDirection.Vertical;
            this.qRibbonItemGroup2.Configuration.Margin = new QMargin(3, 0, 0, 0);
            this.qRibbonItemGroup2.Items.Add(this.qCompositeTextFilter);
            this.qRibbonItemGroup2.Items.Add(this.qRibbonItemGroupNapake);
            this.qRibbonItemGroup2.Items.Add(this.qRibbonItemGroupNiNapak);
            // 
            // qCompositeTextFilter
            // 
            this.qCompositeTextFilter.Configuration.StretchVertical = true;
            this.qCompositeTextFilter.Title = "Omejitev prikaza";
            // 
            // qRibbonItemGroupNapake
            // 
            this.qRibbonItemGroupNapake.Items.Add(this.qRibbonItemNapake);
            this.qRibbonItemGroupNapake.Items.Add(this.qCompositeTextNapake);
            // 
            // qRibbonItemNapake
            // 
            this.qRibbonItemNapake.Configuration.HasHotState = QTristateBool.False;
            this.qRibbonItemNapake.Configuration.HasPressedState = QTristateBool.False;
            this.qRibbonItemNapake.ContentType = QCompositeMenuItemContentType.Control;
            this.qRibbonItemNapake.Control = this.checkBoxNapake;
            this.qRibbonItemNapake.ControlSize = new System.Drawing.Size(15, 14);
            // 
            // checkBoxNapake
            // 
            this.checkBoxNapake.AutoSize = true;
            this.checkBoxNapake.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.checkBoxNapake.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.checkBoxNapake.Checked = true;
            this.checkBoxNapake.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNapake.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBoxNapake.Location = new System.Drawing.Point(247, 24);
            this.checkBoxNapake.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxNapake.Name = "checkBoxNapake";
            this.checkBoxNapake.Size = new System.Drawing.Size(15, 14);
            this.checkBoxNapake.TabIndex = 0;
            this.checkBoxNapake.UseVisualStyleBackColor = false;
            this.checkBoxNapake.CheckedChanged += new System.EventHandler(this.checkBoxNapake_CheckedChanged);
            // 
            // qCompositeTextNapake
            // 
            this.qCompositeTextNapake.Configuration.AlignmentVertical = QPartAlignment.Centered;
            this.qCompositeTextNapake.Title = "Vrstice z napako";
            // 
            // qRibbonItemGroupNiNapak
            // 
            this.qRibbonItemGroupNiNapak.Configuration.Margin = new QMargin(0, -4, 0, 0);
            this.qRibbonItemGroupNiNapak.Items.Add(this.qRibbonItemNiNapak);
            this.qRibbonItemGroupNiNapak.Items.Add(this.qCompositeTextNiNapak);
            // 
            // qRibbonItemNiNapak
            // 
            this.qRibbonItemNiNapak.Configuration.HasHotState = QTristateBool.False;
            this.qRibbonItemNiNapak.Configuration.HasPressedState = QTristateBool.False;
            this.qRibbonItemNiNapak.ContentType = QCompositeMenuItemContentType.Control;
            this.qRibbonItemNiNapak.Control = this.checkBoxNiNapak;
            this.qRibbonItemNiNapak.ControlSize = new System.Drawing.Size(15, 14);
            // 
            // checkBoxNiNapak
            // 
            this.checkBoxNiNapak.AutoSize = true;
            this.checkBoxNiNapak.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.checkBoxNiNapak.Checked = true;
            this.checkBoxNiNapak.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNiNapak.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkBoxNiNapak.Location = new System.Drawing.Point(247, 42);
            this.checkBoxNiNapak.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxNiNapak.Name = "checkBoxNiNapak";
            this.checkBoxNiNapak.Size = new System.Drawing.Size(15, 14);
            this.checkBoxNiNapak.TabIndex = 2;
            this.checkBoxNiNapak.UseVisualStyleBackColor = false;
            this.checkBoxNiNapak.CheckedChanged += new System.EventHandler(this.checkBoxNiNapak_CheckedChanged);
            // 
            // qCompositeTextNiNapak
            // 
            this.qCompositeTextNiNapak.Configuration.AlignmentVertical = QPartAlignment.Centered;
            this.qCompositeTextNiNapak.Title = "Pravilne vrstice";
            // 
            // qRibbonPanelIzpis
            // 
            this.qRibbonPanelIzpis.Configuration.CaptionConfiguration.ShowDialogConfiguration.Visible = QTristateBool.False;
            this.qRibbonPanelIzpis.Enabled = false;
            this.qRibbonPanelIzpis.Items.Add(this.qCompositeButtonPrintPreview);
            this.qRibbonPanelIzpis.Items.Add(this.qCompositeButtonPovecava);
            this.qRibbonPanelIzpis.Items.Add(this.qCompositeButtonPrint);
            this.qRibbonPanelIzpis.Title = "Izpis";
            // 
            // qCompositeButtonPrintPreview
            // 
            this.qCompositeButtonPrintPreview.Configuration.IconConfiguration.IconSize = new System.Drawing.Size(45, 45);
            this.qCompositeButtonPrintPreview.Configuration.IconConfiguration.Margin = new QMargin(2, 2, 2, 2);
            this.qCompositeButtonPrintPreview.Configuration.StretchVertical = true;
            this.qCompositeButtonPrintPreview.Icon = ((System.Drawing.Icon)(resources.GetObject("qCompositeButtonPrintPreview.Icon")));
            this.qCompositeButtonPrintPreview.ToolTipText = "Prikaži predogled izpisa";
            this.qCompositeButtonPrintPreview.ItemActivated += new QCompositeEventHandler(this.qCompositeButtonPrintPreview_ItemActivated);
            // 
            // qCompositeButtonPovecava
            // 
            this.qCompositeButtonPovecava.Configuration.IconConfiguration.Margin = new QMargin(2, 2, 2, 2);
            this.qCompositeButtonPovecava.Configuration.StretchVertical = true;
            this.qCompositeButtonPovecava.Enabled = false;
            this.qCompositeButtonPovecava.Icon = ((System.Drawing.Icon)(resources.GetObject("qCompositeButtonPovecava.Icon")));
            this.qCompositeButtonPovecava.Title = "100%";
            this.qCompositeButtonPovecava.ToolTipText = "Nastavi povečavo";
            this.qCompositeButtonPovecava.ItemActivated += new QCompositeEventHandler(this.qCompositeButtonPovecava_ItemActivated);
            // 
            // qCompositeButtonPrint
            // 
            this.qCompositeButtonPrint.Configuration.IconConfiguration.IconSize = new System.Drawing.Size(45, 45);
            this.qCompositeButtonPrint.Configuration.IconConfiguration.Margin = new QMargin(2, 2, 2, 2);
            this.qCompositeButtonPrint.Configuration.StretchVertical = true;
            this.qCompositeButtonPrint.Icon = ((System.Drawing.Icon)(resources.GetObject("qCompositeButtonPrint.Icon")));
            this.qCompositeButtonPrint.Title = "";
            this.qCompositeButtonPrint.ToolTipText = "Tiskaj";
            this.qCompositeButtonPrint.ItemActivated += new QCompositeEventHandler(this.qCompositeButtonPrint_ItemActivated);
            // 
            // qRibbonPanelSifranti
            // 
            this.qRibbonPanelSifranti.Configuration.CaptionConfiguration.ShowDialogConfiguration.Visible = QTristateBool.False;
            this.qRibbonPanelSifranti.Items.Add(this.qCompositeButtonPrejemniki);
            this.qRibbonPanelSifranti.Title = "Prejemniki";
            // 
            // qCompositeButtonPrejemniki
            // 
            this.qCompositeButtonPrejemniki.Configuration.AlignmentHorizontal = QPartAlignment.Centered;
            this.qCompositeButtonPrejemniki.Configuration.AlignmentVertical = QPartAlignment.Centered;
            this.qCompositeButtonPrejemniki.Configuration.IconConfiguration.IconSize = new System.Drawing.Size(45, 45);
            this.qCompositeButtonPrejemniki.Configuration.IconConfiguration.Margin = new QMargin(2, 2, 2, 2);
            this.qCompositeButtonPrejemniki.Configuration.StretchVertical = true;
            this.qCompositeButtonPrejemniki.Icon = ((System.Drawing.Icon)(resources.GetObject("qCompositeButtonPrejemniki.Icon")));
            this.qCompositeButtonPrejemniki.Title = "";
            this.qCompositeButtonPrejemniki.ToolTipText = "Odpri šifrant prejemnikov";
            this.qCompositeButtonPrejemniki.ItemActivated += new QCompositeEventHandler(this.qCompositeButtonPrejemniki_ItemActivated);
            // 
            // qRibbon
            // 
            this.qRibbon.ActiveTabPage = this.qRibbonPageDocument;
            this.qRibbon.Caption = this.qRibbonCaption;
            this.qRibbon.Controls.Add(this.qRibbonPageDocument);
            this.qRibbon.Controls.Add(this.qButtonLogoSollavia);
            this.qRibbon.Dock = System.Windows.Forms.DockStyle.Top;
            this.qRibbon.Form = this;
            this.qRibbon.Location = new System.Drawing.Point(0, 28);
            this.qRibbon.MaximumSize = new System.Drawing.Size(0, 152);
            this.qRibbon.Name = "qRibbon";
            this.qRibbon.PersistGuid = new System.Guid("c2f23db8-4934-4e7b-9ea2-40c5e1d26c8c");
            this.qRibbon.Size = new System.Drawing.Size(953, 120);
            this.qRibbon.TabIndex = 3;
            this.qRibbon.Text = "Pretvorba";
            this.qRibbon.HelpButtonActivated += new System.EventHandler(this.qRibbon_HelpButtonActivated);
            this.qRibbon.ActivePageChanged += new QTabPageChangeEventHandler(this.qRibbon_ActivePageChanged);
            // 
            // qButtonLogoSollavia
            // 
            this.qButtonLogoSollavia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.qButtonLogoSollavia.Appearance.Shape = new QShape((QBaseShapeType)26);
            this.qButtonLogoSollavia.Configuration.ContentLayoutOrder = "Text, Image";
            this.qButtonLogoSollavia.Configuration.ImageConfiguration.AlignmentHorizontal = QPartAlignment.Far;
            this.qButtonLogoSollavia.Configuration.ImageConfiguration.Padding = new QPadding(1, 1, 1, 2);
            this.qButtonLogoSollavia.Configuration.TextConfiguration.AlignmentHorizontal = QPartAlignment.Near;
            this.qButtonLogoSollavia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.qButtonLogoSollavia.Image = Properties.Resources.SOLLAVIA_3;
            this.qButtonLogoSollavia.Location = new System.Drawing.Point(737, 0);
            this.qButtonLogoSollavia.Name = "qButtonLogoSollavia";
            this.qButtonLogoSollavia.Size = new System.Drawing.Size(120, 26);
            this.qButtonLogoSollavia.TabIndex = 4;
            this.qButtonLogoSollavia.Text = "Izdelava: ";
            this.qButtonLogoSollavia.Click += new System.EventHandler(this.qButtonLogoSollavia_Click);
            // 
            // panelContent
            // 
            this.panelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContent.Location = new System.Drawing.Point(0, 148);
            this.panelContent.Margin = new System.Windows.Forms.Padding(0);
            this.panelContent.Name = "panelContent";
            this.panelContent.Padding = new System.Windows.Forms.Padding(4, 0, 6, 0);
            this.panelContent.Size = new System.Drawing.Size(953, 481);
            this.panelContent.TabIndex = 5;
            // 
            // qCompositeIcon4
            // 
            this.qCompositeIcon4.Configuration.IconSize = new System.Drawing.Size(50, 50);
            this.qCompositeIcon4.Configuration.Padding = new QPadding(2, 2, 2, 2);
            this.qCompositeIcon4.Configuration.StretchVertical = true;
            this.qCompositeIcon4.Icon = ((System.Drawing.Icon)(resources.GetObject("qCompositeIcon4.Icon")));
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "NPIDOkonvSEPA.chm";
            // 
            // qBalloon1
            // 
            this.qBalloon1.Configuration.BalloonWindowAppearance.Shape = new QShape((QBaseShapeType)12);
            this.qBalloon1.Configuration.BalloonWindowClassReference = "SOLLAVIA.BradeVia.UI.BalloonWindow1, SOLLAVIA.BradeVia.UI";
            this.qBalloon1.Configuration.BalloonWindowConfiguration.CanActivate = true;
            this.qBalloon1.Configuration.BalloonWindowConfiguration.CanClose = true;
            this.qBalloon1.Configuration.BalloonWindowConfiguration.CanMove = true;
            this.qBalloon1.Configuration.BalloonWindowConfiguration.TextPadding = new QPadding(5, 5, 5, 20);
            this.qBalloon1.Configuration.BalloonWindowConfiguration.TopMost = true;
            this.qBalloon1.Configuration.InitialDelay = 0;
            this.qBalloon1.Configuration.ShowOnHover = false;
            // 
            // ShellView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 644);
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.qRibbon);
            this.Controls.Add(this.qRibbonCaption);
            this.Controls.Add(this.qStatusBar);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.HelpButton = true;
            this.helpProvider1.SetHelpKeyword(this, "Uvod");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ShellView";
            this.helpProvider1.SetShowHelp(this, true);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "NPIDOkonvSEPA - Vzorčna organizacija";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShellView_FormClosing);
            this.Load += new System.EventHandler(this.ShellView_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ShellView_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.qRibbonCaption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qRibbonPageDocument)).EndInit();
            this.qRibbonPageDocument.ResumeLayout(false);
            this.qRibbonPageDocument.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qRibbon)).EndInit();
            this.qRibbon.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the window and fills the content panel; the presenter is not stored here, because
        /// the injected Presenter property sets it afterwards.
        /// </summary>
        public ShellView(ShellPresenter presenter)
        {
            this.GetFormLocation();
            // tele vrstice pred in za .InitializeComponent() so dodane, da se form ob zagonu zavzame prave locacije
            InitializeComponent();
            // InitializeComponent sets ClientSize to 953x644, so this second call puts back the
            // stored width and height.
            this.GetFormLocation();

            // The custom main menu becomes the application button's child window; SetState later
            // reads its first item as the save entry.
            this.qRibbonApplicationButton.CustomChildWindow = Globals.Container.Resolve<ShellMenu>();

            _documentView = Globals.Container.Resolve<DocumentView>();
            this.panelContent.Controls.Add(this._documentView);
            // The history page is added second, so it is Controls[1]; SetState relies on this
            // index order to choose which child is visible.
            this.panelContent.Controls.Add(Globals.Container.Resolve<StartPageHistoryView>());
            this.panelContent.Controls[0].Visible = false;
            this.panelContent.Controls[0].Dock = DockStyle.Fill;
            this.panelContent.Controls[1].Visible = false;
            this.panelContent.Controls[1].Dock = DockStyle.Fill;

            // Keeps the logo button at the top right. With the default width of 960, a 120-wide
            // and 26-high button lands at x = 960 - 120 - 52 = 788.
            this.qButtonLogoSollavia.Location = new Point(this.Width - qButtonLogoSollavia.Width - 2 * qButtonLogoSollavia.Height, 0);

            // Subscribed only now, so the size and position applied during construction are not
            // written back to the settings.
            this.Move += new System.EventHandler(this.Shell_Move);
            this.SizeChanged += new System.EventHandler(this.Shell_SizeChanged);
            // Shows a balloon hint on the main menu button while the setting is 1, which is also
            // the default; once the window is shown, as only then is it in its place.
            if (Globals.ApplicationSettings.GetSetting<int>("Splosno", "OblacekGlavniMeni", 1) == 1)
            {
                string sporocilo = "Po kliku na ta gumb se prikaže glavni meni aplikacije.";
                // The balloon appears 20 pixels right of the window's left edge and 10 pixels
                // below the application button's paint height.
                this.Shown += (sender, e) => this.qBalloon1.Show(new Point(this.Location.X + 20, this.Location.Y+this.qRibbonApplicationButton.Configuration.CustomPaintSize.Height + 10), sporocilo, false);
            }
        }

        /// <summary>
        /// Unity fills this property after construction, and the setter links the presenter back to
        /// this view.
        /// </summary>
        [Dependency]
        public ShellPresenter Presenter
        {
            get { return _presenter; }
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

		public DocumentView DocumentView
		{
			get{return this._documentView;}
			set{this._documentView = value;}
		}

        /// <summary>
        /// Reapplies the color theme from the settings, records the state name for GetState, then
        /// sets the controls for that state. An unknown name only hides both content children.
        /// Layout is suspended for the duration so the many enable and visibility changes are
        /// applied in one pass.
        /// </summary>
        public void SetState(string state)
        {
            this.SuspendLayout();
            this.SetTheme(Globals.ApplicationSettings.GetSetting("Splosno", "BarvnaShema", "LunaBlue"));

            QCompositeItem menuItemSave = new QCompositeItem();
            // Assumes the main menu's first item is the save entry; its UserHasRightToExecute
            // follows whether a document is open.
            menuItemSave = (QCompositeItem)this.qRibbonApplicationButton.CustomChildWindow.Items[0];

            this._state = state;
            switch (state)
            {
                // Start state: the content and print panels are off and both content children are
                // hidden.
                case "StateNew":
                    {
                        qRibbon.ActivateTabPage(qRibbonPageDocument);
                        qRibbon.Visible = true;
                        qRibbonPanelVsebina.Enabled = false;
                        menuItemSave.UserHasRightToExecute=false;
                        checkBoxNapake.Enabled = false;
                        checkBoxNiNapak.Enabled = false;
                        qRibbonPanelIzpis.Enabled = false;                     
                        qCompositeButtonPrintPreview.Enabled = false;
                        panelContent.Controls[0].Visible = false;
                        panelContent.Controls[1].Visible = false;
                        this.qCompositeButtonPrintPreview.Checked = false;
                        break;
                    }
                // Document state: the content and print tools are on, but print and zoom stay off
                // until a report is shown. The document view is shown and filtered by the current
                // check boxes, and the preview toggle is reset.
                case "StateDocument":
                    {
                        qRibbon.ActivateTabPage(qRibbonPageDocument);
                        qRibbon.Visible = true;
                        qRibbonPanelVsebina.Enabled = true;
                        menuItemSave.UserHasRightToExecute = true;
                        checkBoxNapake.Enabled = true;
                        checkBoxNiNapak.Enabled = true;
                        qRibbonPanelIzpis.Enabled = true;
                        qCompositeButtonPrintPreview.Enabled = true; 
                        qCompositeButtonPrint.Enabled = false;
                        qCompositeButtonPovecava.Enabled = false;
                        panelContent.Visible = true;
                        panelContent.Controls[0].Visible = true;
                        panelContent.Controls[1].Visible = false;
                        this._documentView.SetState("StateDocument");
                        this.FiltrirajPrikaz();
                        this.qCompositeButtonPrintPreview.Checked = false;
                        break;
                    }
                // Report state: the document view is switched to its report state, and print and
                // zoom become available. The tab page and the panel's visible child are left as
                // they were.
                case "StateReport":
                    {
					    this._documentView.SetState("StateReport");
                        qRibbonPanelVsebina.Enabled = true;
                        menuItemSave.UserHasRightToExecute = true;
                        checkBoxNapake.Enabled = true;
                        checkBoxNiNapak.Enabled = true;
                        qRibbonPanelIzpis.Enabled = true;
                        qCompositeButtonPrintPreview.Enabled = true;
                        qCompositeButtonPovecava.Enabled = true;
                        qCompositeButtonPrint.Enabled = true;
                        break;
                    }
                // History state: the document tools are off and only the history page
                // (Controls[1]) is visible.
                case "StateHistory":
                    {
						StartPageHistoryView startPageView = Globals.Container.Resolve<StartPageHistoryView>();
                        qRibbonPanelVsebina.Enabled = false;
                        menuItemSave.UserHasRightToExecute = false;
                        checkBoxNapake.Enabled = false;
                        checkBoxNiNapak.Enabled = false;
                        qRibbonPanelIzpis.Enabled = false;                     
                        qCompositeButtonPrintPreview.Enabled = false;
                        panelContent.Controls[0].Visible = false;
                        panelContent.Controls[1].Visible = true;
                        this.qCompositeButtonPrintPreview.Checked = false;
                        break;
                    }
                default:
                    {
                        this.panelContent.Controls[0].Visible = false;
                        this.panelContent.Controls[1].Visible = false;
                        break;
                    }
            }
            // Whatever the state, on the document page each conversion button is enabled only when
            // its setting is 1, which is also the default.
            if (this.qRibbon.ActiveRibbonPage.Name == this.qRibbonPageDocument.Name)
            {
                if (Globals.ApplicationSettings.GetSetting("Splosno", "OmogocenIzvozZBSxml", 1) == 1)
                    this.qCompositeButtonUvozEVRADOR.Enabled = true;
                else
                    this.qCompositeButtonUvozEVRADOR.Enabled = false;
                if (Globals.ApplicationSettings.GetSetting("Splosno", "OmogocenIzvozISO20022", 1) == 1)
                    this.qCompositeButtonUvozISO.Enabled = true;
                else
                    this.qCompositeButtonUvozISO.Enabled = false;
            }

            this.ResumeLayout();
        }

        /// <summary>
        /// Returns null until the first SetState call.
        /// </summary>
        public string GetState()
        {
            return this._state;
        }

        public void ShowStartScreen()
        {
            SetState("StateNew");
        }

        public void ShowDocumentScreen()
        {
            SetState("StateDocument");
        }

        public void ShowCodeListPrejemniki()
        {
            this.ShowCodeListPrejemniki("P", null);
        }

        /// <summary>
        /// The letters "L", "B" and "P" select the dialog's recipient type. Any other value leaves
        /// the dialog in whatever state the container hands back. After OK, a visible document view
        /// refreshes its recipient links, and an open print preview is rebuilt so it shows the
        /// changes.
        /// </summary>
        public void ShowCodeListPrejemniki(string aVrsta, string aNovIBAN)
        {
            PrejemnikiView formPrejemniki = Globals.Container.Resolve<PrejemnikiView>();
            if (aVrsta == "L")
                formPrejemniki.SetState(PrejemnikTypes.Lokalni.ToString());
            else if (aVrsta == "B")
                formPrejemniki.SetState(PrejemnikTypes.Banka.ToString());
            else if (aVrsta == "P")
                formPrejemniki.SetState(PrejemnikTypes.Prejemnik.ToString());
            // The IBAN is passed on only when given; the overload without arguments passes null.
            if (aNovIBAN != null)
                formPrejemniki.iNovIBAN = aNovIBAN;

            DialogResult result = formPrejemniki.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                if (_documentView != null && _documentView.Visible)
                {
                    _documentView.updatePrejemnikRelations(true);
                }
                if (this.qCompositeButtonPrintPreview.Checked)
                {
                    Presenter.OnShowReport();
                }
            }
        }

        public void ShowCodeListPrevajalnaNameni()
        {
            PrevajalnaNameniView formPrevajalnaNameni = Globals.Container.Resolve<PrevajalnaNameniView>();
            formPrevajalnaNameni.ShowDialog(this);
        }

        public void ShowCodeListNameni()
        {
            NameniView formNameni = Globals.Container.Resolve<NameniView>();
            formNameni.ShowDialog(this);
        }

        /// <summary>
        /// Re-entering the current state after the dialog applies any changed theme and
        /// conversion-button settings.
        /// </summary>
        public void ShowSettings()
        {
            SettingsView formSettings = Globals.Container.Resolve<SettingsView>();
            formSettings.ShowDialog(this);
            this.SetState(this.GetState());
        }

        public void ShowReportScreen()
        {
            SetState("StateReport");
        }

        public void ShowHistory()
        {
            SetState("StateHistory");
        }

        /// <summary>
        /// Only the six listed theme names take effect; any other name keeps the current theme.
        /// Invalidate(true) repaints the child controls too.
        /// </summary>
        public void SetTheme(String themeName)
        {
            switch (themeName)
            {
                case "Default":
                    this.qGlobalColorSchemeManager.Global.CurrentTheme = "Default";
                    break;
                case "HighContrast":
                    this.qGlobalColorSchemeManager.Global.CurrentTheme = "HighContrast";
                    break;
                case "LunaBlue":
                    this.qGlobalColorSchemeManager.Global.CurrentTheme = "LunaBlue";
                    break;
                case "LunaOlive":
                    this.qGlobalColorSchemeManager.Global.CurrentTheme = "LunaOlive";
                    break;
                case "LunaSilver":
                    this.qGlobalColorSchemeManager.Global.CurrentTheme = "LunaSilver";
                    break;
                case "VistaBlack":
                    this.qGlobalColorSchemeManager.Global.CurrentTheme = "VistaBlack";
                    break;
            }
            this.Invalidate(true);
        }

        /// <summary>
        /// Current state name; it is set only by SetState and read by the help and closing
        /// handlers.
        /// </summary>
        private string _state;

        /// <summary>
        /// Passes both check box values to the document view's row filter; checked by default, both
        /// are true.
        /// </summary>
        public void FiltrirajPrikaz()
        {
            _documentView.filterRows(checkBoxNapake.Checked, checkBoxNiNapak.Checked);
        }

        public void ZakljuciVnos()
        {
            _documentView.zakljuciVnos();
        }

        /// <summary>
        /// Reads the stored start position, position, window state and size, with defaults of
        /// centre screen, -1, Normal and 960x650. The stored position is applied only for a manual
        /// start position. A stored Minimized state opens as Normal, so the window is not restored
        /// out of sight.
        /// </summary>
        private void GetFormLocation()
        {
            FormStartPosition startPosition = Globals.ApplicationSettings.GetSetting<FormStartPosition>("Shell", "StartPosition", FormStartPosition.CenterScreen);
            int x = Globals.ApplicationSettings.GetSetting<int>("Shell", "PositionX", -1);
            int y = Globals.ApplicationSettings.GetSetting<int>("Shell", "PositionY", -1);
            FormWindowState windowState = Globals.ApplicationSettings.GetSetting<FormWindowState>("Shell", "WindowState", FormWindowState.Normal);
            int width = Globals.ApplicationSettings.GetSetting<int>("Shell", "Width", 960);
            int height = Globals.ApplicationSettings.GetSetting<int>("Shell", "Height", 650);
            this.StartPosition = startPosition;
            if (this.StartPosition == FormStartPosition.Manual)
            {
                this.Location = new Point(x, y);
            }
            this.WindowState = windowState == FormWindowState.Minimized ? FormWindowState.Normal : windowState;
            this.Width = width;
            this.Height = height;
        }

        /// <summary>
        /// Position and size are saved only in the Normal state, so a maximized window keeps the
        /// last normal bounds for the next start.
        /// </summary>
        private void SetFormLocation()
        {
            Globals.ApplicationSettings.SetSetting<FormStartPosition>("Shell", "StartPosition", this.StartPosition);
            Globals.ApplicationSettings.SetSetting<FormWindowState>("Shell", "WindowState", this.WindowState);
            if (this.WindowState == FormWindowState.Normal)
            {
                Globals.ApplicationSettings.SetSetting<int>("Shell", "PositionX", this.Location.X);
                Globals.ApplicationSettings.SetSetting<int>("Shell", "PositionY", this.Location.Y);
                Globals.ApplicationSettings.SetSetting<int>("Shell", "Width", this.Width);
                Globals.ApplicationSettings.SetSetting<int>("Shell", "Height", this.Height);
            }
        }

        /// <summary>
        /// The presenter is told first that the view is initialised, then that it is loaded.
        /// </summary>
        private void ShellView_Load(object sender, EventArgs e)
        {
            this.Presenter.OnViewInitialized();
            this.Presenter.OnViewLoaded();
        }

        private void Shell_Move(object sender, EventArgs e)
        {
            // Once the user moves the window, later starts use the saved coordinates instead of
            // centring.
            this.StartPosition = FormStartPosition.Manual;
            this.SetFormLocation();
        }

        private void Shell_SizeChanged(object sender, EventArgs e)
        {
            this.SetFormLocation();
        }

        /// <summary>
        /// Moves to the document screen only if the dialog returns OK and the presenter's document
        /// table has at least one row.
        /// </summary>
        public void ShowCreateNew()
        {
            CreateNewView createNewView = Globals.Container.Resolve<CreateNewView>();
            DialogResult result = createNewView.ShowDialog(this);
            if (result == DialogResult.OK && this.Presenter.PresentDSDocument.Document.Rows.Count > 0)
                Presenter.View.ShowDocumentScreen();
        }

        private void qRibbon_ActivePageChanged(object sender, QTabPageChangeEventArgs e)
        {
            // Returning to the document page re-enters the document screen only when the
            // presenter's Napake is not null.
            if (e.ToPage.Name == this.qRibbonPageDocument.Name && this.Presenter.Napake != null)
            {
                Presenter.OnShowDocumentScreen();
            }
        }

        private void qCompositeButtonSave_ItemActivated(object sender, QCompositeEventArgs e)
        {
            // The document view's zakljuciVnos runs before SaveDocument; of any messages returned,
            // only the first is shown.
            this.ZakljuciVnos();
            List<string> napakeShrani = Presenter.SaveDocument();
            if (napakeShrani.Count > 0)
                MessageBox.Show(napakeShrani[0], "Pri shranjevanju podatkov je prišlo do napake!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Validates the current document row with the business object, which can leave row errors.
        /// Errors on the document row or on any child row of "Document_DocumentItem" stop the
        /// export with a general message. Otherwise the user picks a file, a progress form runs the
        /// export, and the messages from validation and export are listed one per line.
        /// </summary>
        private void qCompositeButtonExport_ItemActivated(object sender, QCompositeEventArgs e)
        {
            List<string> napakeIzvoz = new List<string>();
            String fileName="";
            Boolean napaka = false;
            napakeIzvoz = Presenter.PresentDocumentBO.ValidateData(Presenter.PresentDocumentRow);
            if (!Presenter.PresentDocumentRow.HasErrors)
            {
                foreach (DataRow r in Presenter.PresentDocumentRow.GetChildRows("Document_DocumentItem"))
                {
                    if (r.HasErrors)
                    {
                        napaka = true; 
                        break;
                    }
                }
                if (!napaka)
                {
                    using (SaveFileDialog dialog = new SaveFileDialog())
                    {
                        dialog.Filter = "Datoteke XML|*.xml|Vse datoteke|*.*";
		    			dialog.DefaultExt = "xml";
                        dialog.OverwritePrompt = true;
                        dialog.ValidateNames = true;
                        if (dialog.ShowDialog() == DialogResult.OK)
					    {
                            fileName = dialog.FileName;
                            // The progress form receives the chosen path, and any messages in its
                            // err list are added to the validation messages.
                            using (IzvozNapredek formIzvozNapredek = new IzvozNapredek(fileName))
                            {
                                formIzvozNapredek.ShowDialog();
                                if (formIzvozNapredek.err != null)
                                    napakeIzvoz.AddRange(formIzvozNapredek.err);
                            }
					    }
                        // This runs even if the save dialog was cancelled, so validation messages
                        // are still shown then.
                        if (napakeIzvoz != null && napakeIzvoz.Count > 0)
                        {
                            string msg = "";
                            foreach (String s in napakeIzvoz)
                                msg += s + Environment.NewLine;
                            MessageBox.Show("Napake pri izvozu:" + Environment.NewLine + msg, "Izvoz ni uspel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            napaka = false;
                        }
                    }
                }
            }
            else
                napaka = true;

            if (napaka)
                MessageBox.Show("Pretvorba vsebuje napake!", "Izvoz ni uspel", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Prints the document held by the report view's preview control, after the user confirms
        /// the print dialog.
        /// </summary>
        private void qCompositeButtonPrint_ItemActivated(object sender, QCompositeEventArgs e)
        {
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = this._documentView.ReportView.printPreviewControl1.Document;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The preview's start page is set back to the first page just before the same
                    // document is printed.
                    this._documentView.ReportView.printPreviewControl1.StartPage = 0;
                    this._documentView.ReportView.printPreviewControl1.Document.Print();
                }
            }
        }

        private void qCompositeButtonUvozEVRADOR_ItemActivated(object sender, QCompositeEventArgs e)
        {
            // Each conversion button first asks the document view whether unsaved changes may be
            // discarded. The export type is set only when the dialog left a document row: ZBSxml
            // for the ZBSxml button, ISO20022 for the ISO20022 button.
            if ((this.Presenter.View as ShellView).DocumentView.checkRejectChanges())
            {
                this.Presenter.OnShowCreateNew();
                if (this.Presenter.PresentDocumentRow != null)
                {
                    this.Presenter.PresentDocumentRow.ExportType = (short)ExporterTypes.ZBSxml;
                    this.Presenter.View.ShowDocumentScreen();
                }
            }
        }

        private void qCompositeButtonUvozISO_ItemActivated(object sender, QCompositeEventArgs e)
        {
            if ((this.Presenter.View as ShellView).DocumentView.checkRejectChanges())
            {
                this.Presenter.OnShowCreateNew();
                if (this.Presenter.PresentDocumentRow != null)
                {
                    this.Presenter.PresentDocumentRow.ExportType = (short)ExporterTypes.ISO20022;
                    this.Presenter.View.ShowDocumentScreen();
                }
            }
        }

        /// <summary>
        /// Outside the start state, closing is always cancelled. If the document view allows its
        /// changes to be discarded, the preview toggle is cleared and the presenter returns to the
        /// start screen. A close from the start state goes ahead and first has the presenter delete
        /// old history.
        /// </summary>
        private void ShellView_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (this.GetState() != "StateNew")
            {
                e.Cancel = true;
                if ((this.Presenter.View as ShellView).DocumentView.checkRejectChanges())
                {
                    this.SuspendLayout();
                    if (qCompositeButtonPrintPreview.Checked)
                        qCompositeButtonPrintPreview.Checked = false;
                    this.Presenter.OnShowStartScreen();
                    this.ResumeLayout();
                }
            }
            else
            {
                Presenter.DeleteOldHistory();
            }
        }

        /// <summary>
        /// Either check box re-filters the rows, and rebuilds the report when the preview toggle is
        /// on, so the printout matches the grid.
        /// </summary>
        private void checkBoxNiNapak_CheckedChanged(object sender, EventArgs e)
        {
            FiltrirajPrikaz();
            if (qCompositeButtonPrintPreview.Checked)
                Presenter.OnShowReport();
        }

        private void checkBoxNapake_CheckedChanged(object sender, EventArgs e)
        {
            FiltrirajPrikaz();
            if (qCompositeButtonPrintPreview.Checked)
                Presenter.OnShowReport();
        }

        /// <summary>
        /// Flips the preview toggle and shows the report when it becomes checked, or the document
        /// screen when it becomes unchecked.
        /// </summary>
        private void qCompositeButtonPrintPreview_ItemActivated(object sender, QCompositeEventArgs e)
        {
            qCompositeButtonPrintPreview.Checked = !qCompositeButtonPrintPreview.Checked;
            if (qCompositeButtonPrintPreview.Checked)
                Presenter.OnShowReport();
            else
                Presenter.OnShowDocumentScreen();
        }

        private void qCompositeButtonPrejemniki_ItemActivated(object sender, QCompositeEventArgs e)
        {
            // Always opens the code list with type "P" through the presenter.
            Presenter.OnShowCodeListPrejemniki("P");
        }

        /// <summary>
        /// Opens the help file at a topic chosen by the current state; the start state opens the
        /// file without a topic, and any other state opens nothing.
        /// </summary>
        private void qRibbon_HelpButtonActivated(object sender, EventArgs e)
        {
            string postavitev = GetState();
            switch (postavitev)
            {
                case "StateNew":
                    Help.ShowHelp(this, this.helpProvider1.HelpNamespace);
                    break;
                case "StateDocument":
                        Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "/htm/Pretvorba.htm");
                        break;
                case "StateReport":
                    Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "/htm/Izpis.htm");
                    break;
                case "StateHistory":
                    Help.ShowHelp(this, this.helpProvider1.HelpNamespace, HelpNavigator.Topic, "/htm/Zgodovina.htm");
                    break;
            }
        }

        /// <summary>
        /// Cycles the zoom 1.0 → 1.25 → 1.5 → 0.5 → 0.75 → 1.0; any other zoom value is left
        /// unchanged. The title is the zoom times 100, so 1.25 shows "125%".
        /// </summary>
        private void qCompositeButtonPovecava_ItemActivated(object sender, QCompositeEventArgs e)
        {
            PrintPreviewControl preview = this._documentView.ReportView.printPreviewControl1;
            if (preview.Zoom == 1.0)
                preview.Zoom = 1.25;
            else if (preview.Zoom == 1.25)
                preview.Zoom = 1.50;
            else if (preview.Zoom == 1.50)
                preview.Zoom = 0.5;
            else if (preview.Zoom == 0.5)
                preview.Zoom = 0.75;
            else if (preview.Zoom == 0.75)
                preview.Zoom = 1.0;
            this.qCompositeButtonPovecava.Title =Convert.ToString(preview.Zoom*100) + "%";
        }

        /// <summary>
        /// F1 and the title-bar help button lead to the same state-dependent topic as the ribbon's
        /// help button.
        /// </summary>
        private void ShellView_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            qRibbon_HelpButtonActivated(sender, hlpevent);
        }

        private void qButtonLogoSollavia_Click(object sender, EventArgs e)
        {
            (new SOLLAVIA.BradeVia.UI.App()).wwwSollaviaSi();
        }

    }
}
