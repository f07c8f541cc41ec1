/*
 * A ribbon application menu that forwards each item's activation to the injected ShellPresenter or
 * its view. The constructor first runs InitializeComponent, which builds the items and wires the
 * settings, exit, save and about handlers. It then attaches the handlers for the code lists,
 * history and close. Presenter is filled by Unity property injection after construction, and every
 * handler reads it, so no item can work before injection. The payer, recipient and bank items
 * share one presenter method and pass it a one-character type code. Close and exit read the view's
 * state string and compare it with "StateNew".
 */
using System;
using System.ComponentModel;
using Unity;
using Qios.DevSuite.Components;
using Qios.DevSuite.Components.Ribbon;
using System.Windows.Forms;
using SOLLAVIA.BradeVia.BusinessEntities.Enums;

namespace SOLLAVIA.BradeVia.UI
{
    public class ShellMenu : QRibbonMenuWindow
    {        
        /// <summary>
        /// Backing field for Presenter; it stays null until the container sets the property.
        /// </summary>
        private ShellPresenter _presenter;
        private IContainer components;
        private QCompositeMenuItem qCompositeMenuItem1;
        private QCompositeButton qCompositeButtonSettings;
        private QCompositeButton qCompositeButtonExit;
        /// <summary>
        /// Drop-down that holds the five code-list items; it opens as the CustomChildWindow of the
        /// "Šifranti" item.
        /// </summary>
        private QRibbonSubMenuWindow qRibbonSubMenuWindowCodeLists;
        private QCompositeLargeMenuItem qCompositeLargeMenuItemCodeListPrejemniki;
        private QCompositeLargeMenuItem qCompositeLargeMenuItemCodeListPrevajalnaNameni;
        private QCompositeLargeMenuItem qCompositeLargeMenuItemCodeListNameni;
        private QCompositeMenuItem qCompositeMenuItemSave;
        private QCompositeSeparator qCompositeSeparator3;
        private QCompositeMenuItem qCompositeMenuItemCodeLists;
        private QCompositeSeparator qCompositeSeparator4;
        private QCompositeMenuItem qCompositeMenuItemClose;
        private QCompositeLargeMenuItem qCompositeLargeMenuItemCodeListBanke;
        private QCompositeLargeMenuItem qCompositeLargeMenuItemCodeListPlačniki;
        private QCompositeMenuItem qCompositeMenuItemZgodovina;
        private QCompositeSeparator qCompositeSeparator1;
        private QCompositeMenuItem qCompositeMenuItemOProgramu;

        /// <summary>
        /// InitializeComponent must run before the subscriptions below, because it creates the
        /// items they attach to; on null fields each += would throw.
        /// </summary>
        public ShellMenu()
        {
            this.InitializeComponent();
            qCompositeLargeMenuItemCodeListPrejemniki.ItemActivated += new Qios.DevSuite.Components.QCompositeEventHandler(qCompositeLargeMenuItemCodeListPrejemniki_ItemActivated);
            qCompositeLargeMenuItemCodeListBanke.ItemActivated += new Qios.DevSuite.Components.QCompositeEventHandler(qCompositeLargeMenuItemCodeListBanke_ItemActivated);
            qCompositeLargeMenuItemCodeListPlačniki.ItemActivated += new Qios.DevSuite.Components.QCompositeEventHandler(qCompositeLargeMenuItemCodeListPlačniki_ItemActivated);
            qCompositeLargeMenuItemCodeListPrevajalnaNameni.ItemActivated += new Qios.DevSuite.Components.QCompositeEventHandler(qCompositeLargeMenuItemCodeListPrevajalnaNameni_ItemActivated);
            qCompositeLargeMenuItemCodeListNameni.ItemActivated += new Qios.DevSuite.Components.QCompositeEventHandler(qCompositeLargeMenuItemCodeListNameni_ItemActivated);
            this.qCompositeMenuItemZgodovina.ItemActivated += new QCompositeEventHandler(qCompositeMenuItemZgodovina_ItemActivated);
            this.qCompositeMenuItemClose.ItemActivated += new QCompositeEventHandler(qCompositeMenuItemClose_ItemActivated);
        }

        /// <summary>
        /// The [Dependency] attribute makes Unity assign this property when it builds or builds up
        /// the menu.
        /// </summary>
        [Dependency]
        public ShellPresenter Presenter
        {
            get { return _presenter; }
            set { _presenter = value; }
        }

        private void qCompositeButtonSettings_ItemActivated(object sender, Qios.DevSuite.Components.QCompositeEventArgs e)
        {
            Presenter.OnShowSettings();
        }

        private void qCompositeButtonExit_ItemActivated(object sender, QCompositeEventArgs e)
        {
            Presenter.OnApplicationExit();
            if (Presenter.View.GetState() == "StateNew")
            {
                Presenter.OnApplicationExit();
            }    
            
        }
        /// <summary>
        /// Prevajalna tabela šifer prejemnikov (koda="P")
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void qCompositeLargeMenuItemCodeListPrejemniki_ItemActivated(object sender, QCompositeEventArgs e)
        {
            // Payers, recipients and banks all open the same presenter method. The one-character
            // string of the list's PrejemnikTypes value selects which list it shows.
            Presenter.OnShowCodeListPrejemniki(Convert.ToString((char)PrejemnikTypes.Prejemnik));
        }

        /// <summary>
        /// Šifrant bank (koda="B")
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void qCompositeLargeMenuItemCodeListBanke_ItemActivated(object sender, QCompositeEventArgs e)
        {
            Presenter.OnShowCodeListPrejemniki(Convert.ToString((char)PrejemnikTypes.Banka));
        }

        /// <summary>
        /// Šifrant plačnikov (koda="L")
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void qCompositeLargeMenuItemCodeListPlačniki_ItemActivated(object sender, QCompositeEventArgs e)
        {
            Presenter.OnShowCodeListPrejemniki(Convert.ToString((char)PrejemnikTypes.Lokalni));
        }

        /// <summary>
        /// Prevajalna tabela šifer namenov plačil
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void qCompositeLargeMenuItemCodeListPrevajalnaNameni_ItemActivated(object sender, QCompositeEventArgs e)
        {
            Presenter.OnShowCodeListPrevajalnaNameni();
        }

        private void qCompositeLargeMenuItemCodeListNameni_ItemActivated(object sender, QCompositeEventArgs e)
        {
            Presenter.OnShowCodeListNameni();
        }

        private void qCompositeMenuItemZgodovina_ItemActivated(object sender, QCompositeEventArgs e)
        {
            Presenter.View.SetState("StateHistory");
        }

        private void qCompositeMenuItemClose_ItemActivated(object sender, QCompositeEventArgs e)
        {
            // In "StateNew" closing exits the application and stops here.
            if (Presenter.View.GetState() == "StateNew")
            {
                Presenter.OnApplicationExit();
                return;
            }
            // Presenter.View must be a ShellView, or the as-cast gives null and the DocumentView
            // access throws. Only a true result from checkRejectChanges leads to the start screen;
            // on false nothing changes.
            if ((Presenter.View as ShellView).DocumentView.checkRejectChanges()) { Presenter.OnShowStartScreen(); }
        }

        private void qCompositeMenuItemSave_ItemActivated(object sender, QCompositeEventArgs e)
        {
            // The view's ZakljuciVnos is called before the presenter saves the document.
            Presenter.View.ZakljuciVnos();
            Presenter.SaveDocument();
        }

        private void qCompositeMenuItemOProgramu_ItemActivated(object sender, QCompositeEventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it once the dialog returns.
            using (AboutBox box = new AboutBox())
            {
                box.ShowDialog();                
            }
        }        

        /// <summary>
        /// Disposes the components container, if there is one, before the base window.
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
        /// Creates every item, sets titles and wires four handlers; the order of the Items.Add
        /// calls is the order the menu shows. FooterItems holds the settings and exit buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.qCompositeMenuItem1 = new QCompositeMenuItem();
            this.qCompositeButtonSettings = new QCompositeButton();
            this.qCompositeButtonExit = new QCompositeButton();

            this.qRibbonSubMenuWindowCodeLists = new QRibbonSubMenuWindow();
            this.qCompositeLargeMenuItemCodeListPlačniki = new QCompositeLargeMenuItem();
            this.qCompositeLargeMenuItemCodeListPrejemniki = new QCompositeLargeMenuItem();
            this.qCompositeLargeMenuItemCodeListBanke = new QCompositeLargeMenuItem();
            this.qCompositeLargeMenuItemCodeListPrevajalnaNameni = new QCompositeLargeMenuItem();
            this.qCompositeLargeMenuItemCodeListNameni = new QCompositeLargeMenuItem();

            this.qCompositeMenuItemSave = new Qios.DevSuite.Components.QCompositeMenuItem();
            this.qCompositeMenuItemCodeLists = new QCompositeMenuItem();
            this.qCompositeMenuItemClose = new Qios.DevSuite.Components.QCompositeMenuItem();

            this.qCompositeSeparator3 = new QCompositeSeparator();
            this.qCompositeSeparator4 = new QCompositeSeparator();
            this.qCompositeMenuItemZgodovina = new QCompositeMenuItem();
            this.qCompositeSeparator1 = new Qios.DevSuite.Components.QCompositeSeparator();
            this.qCompositeMenuItemOProgramu = new QCompositeMenuItem();
            this.SuspendLayout();
            // 
            // qCompositeMenuItem1
            // 
            this.qCompositeMenuItem1.Configuration.AlignmentHorizontal = Qios.DevSuite.Components.QPartAlignment.Center;
            this.qCompositeMenuItem1.Title = "Nastavitve";
            // 
            // qCompositeButtonSettings
            // 
            this.qCompositeButtonSettings.Configuration.AlignmentHorizontal = Qios.DevSuite.Components.QPartAlignment.Center;
            this.qCompositeButtonSettings.Title = "Nastavitve programa";
            this.qCompositeButtonSettings.ItemActivated += new Qios.DevSuite.Components.QCompositeEventHandler(qCompositeButtonSettings_ItemActivated);
            // 
            // qCompositeButtonExit
            // 
            this.qCompositeButtonExit.Configuration.AlignmentHorizontal = Qios.DevSuite.Components.QPartAlignment.Center;
            this.qCompositeButtonExit.Title = "Izhod iz NPIDOkonvSEPA";
            this.qCompositeButtonExit.ItemActivated += new Qios.DevSuite.Components.QCompositeEventHandler(this.qCompositeButtonExit_ItemActivated);

            // 
            // qRibbonSubMenuWindowCodeLists
            // 
            this.qRibbonSubMenuWindowCodeLists.CaptionText = "Urejanje šifrantov";
            this.qRibbonSubMenuWindowCodeLists.Items.Add(this.qCompositeLargeMenuItemCodeListPlačniki);
            this.qRibbonSubMenuWindowCodeLists.Items.Add(this.qCompositeLargeMenuItemCodeListPrejemniki);
            this.qRibbonSubMenuWindowCodeLists.Items.Add(this.qCompositeLargeMenuItemCodeListBanke);
            this.qRibbonSubMenuWindowCodeLists.Items.Add(this.qCompositeLargeMenuItemCodeListPrevajalnaNameni);
            this.qRibbonSubMenuWindowCodeLists.Items.Add(this.qCompositeLargeMenuItemCodeListNameni);
            this.qRibbonSubMenuWindowCodeLists.Location = new System.Drawing.Point(0, 0);
            this.qRibbonSubMenuWindowCodeLists.Name = "qRibbonSubMenuWindowCodeLists";
            this.qRibbonSubMenuWindowCodeLists.Size = new System.Drawing.Size(234, 138);
            this.qRibbonSubMenuWindowCodeLists.TabIndex = 0;
            this.qRibbonSubMenuWindowCodeLists.Text = "qRibbonSubMenuWindow1";
            this.qRibbonSubMenuWindowCodeLists.Visible = false;

            this.qCompositeLargeMenuItemCodeListPlačniki.Title = "Podatki o plačniku";
            this.qCompositeLargeMenuItemCodeListPrejemniki.Title = "Prejemniki";
            this.qCompositeLargeMenuItemCodeListBanke.Title = "Banke";
            this.qCompositeLargeMenuItemCodeListPrevajalnaNameni.Title = "Prevajalna tabela šifer namenov plačil";
            this.qCompositeLargeMenuItemCodeListNameni.Title = "Nameni plačil";

            // 
            // qCompositeMenuItemSave
            // 
            this.qCompositeMenuItemSave.Title = "Shrani";
            this.qCompositeMenuItemSave.ItemActivated += new QCompositeEventHandler(this.qCompositeMenuItemSave_ItemActivated);
            // 
            // qCompositeMenuItemCodeLists
            // 
            this.qCompositeMenuItemCodeLists.CustomChildWindow = this.qRibbonSubMenuWindowCodeLists;
            this.qCompositeMenuItemCodeLists.Title = "Šifranti";
            // 
            // qCompositeMenuItemClose
            // 
            this.qCompositeMenuItemClose.Title = "Zapri";
            // 
            // qCompositeMenuItemZgodovina
            // 
            this.qCompositeMenuItemZgodovina.Title = "Zgodovina";
            // 
            // qCompositeMenuItemOProgramu
            // 
            this.qCompositeMenuItemOProgramu.Title = "O programu";
            this.qCompositeMenuItemOProgramu.ItemActivated += new QCompositeEventHandler(this.qCompositeMenuItemOProgramu_ItemActivated);
            
            // 
            // ShellMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DocumentCaptionText = "";
            this.FooterItems.Add(this.qCompositeButtonSettings);
            this.FooterItems.Add(this.qCompositeButtonExit);

            this.Items.Add(this.qCompositeMenuItemSave);
            this.Items.Add(this.qCompositeSeparator3);
            this.Items.Add(this.qCompositeMenuItemCodeLists);
            this.Items.Add(this.qCompositeSeparator4);
            this.Items.Add(this.qCompositeMenuItemZgodovina);
            this.Items.Add(this.qCompositeSeparator1);
            this.Items.Add(this.qCompositeMenuItemOProgramu);
            this.Items.Add(this.qCompositeMenuItemClose);

            this.Name = "ShellMenu";
            this.Size = new System.Drawing.Size(380, 300);
            this.Text = "ShellMenu";
            this.ResumeLayout(false);
        }
    }
}
