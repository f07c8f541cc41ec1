using System;
using System.Windows.Forms;
using NLog;
using Qios.DevSuite.Components;
using Qios.DevSuite.Components.Ribbon;
using SOLLAVIA.BradeVia.BusinessObjects;
using SOLLAVIA.BradeVia.BusinessObjects.Settings;
using SOLLAVIA.BradeVia.Framework;
using SOLLAVIA.BradeVia.UI.Common;
using Unity;

namespace SOLLAVIA.BradeVia.UI.Views
{
    /// <summary>
    /// Obrazec za spreminjanje nastanvitev.
    /// </summary>
    public partial class SettingsView : QRibbonForm, ISettingsView
    {
        private SettingsPresenter _presenter;

        /// <summary>
        /// Konstruktor. 
        /// </summary>
        public SettingsView()
        {
            InitializeComponent();

            // Unity fills Presenter by property injection only after the constructor returns, so
            // presenter calls wait for Load instead of running here.
            this.Load += new EventHandler(SettingsView_Load);
        }

        /// <summary>
        /// Vrne ali nastavi pripadajočega predstavitelja za ta pogled.
        /// </summary>
        [Dependency]
        public SettingsPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Links the view back to the presenter, so assigning null would throw here.
                _presenter.View = this;
            }
            get { return _presenter; }
        }

        /// <summary>
        /// Nastavi stanje v katerem se pogled nahaja.
        /// </summary>
        /// <param name="state">Stanje v katerem se pogled nahaja.</param>
        public void SetState(string state)
        {
            switch (state)
            {
                case "StateGeneral":
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Metoda, ki prikaže pridobljene podatke na pogledu.
        /// </summary>
        /// <param name="aData"></param>
        public void PresentData(SOLLAVIA.BradeVia.UI.Common.Settings.DSSettings aData)
        {
            // Splošno
            settingsGeneral1.qNumericUpDownMeseciPromPod.NumericValue = Globals.ApplicationSettings.GetSetting<int>("Splosno", "SteviloMesecevHranjenja", 12);
            // Flags are stored as int. A missing key defaults to 1 (on), and any stored value
            // other than 1 shows as unchecked.
            settingsGeneral1.checkBoxZBSxml.Checked = Globals.ApplicationSettings.GetSetting<int>("Splosno", "OmogocenIzvozZBSxml", 1) == 1;
            settingsGeneral1.checkBoxISO20022.Checked = Globals.ApplicationSettings.GetSetting<int>("Splosno", "OmogocenIzvozISO20022", 1) == 1;
            settingsGeneral1.qComboBoxBarvnaShema.Text = Globals.ApplicationSettings.GetSetting<string>("Splosno", "BarvnaShema", "LunaBlue");
            settingsGeneral1.checkBoxOblacekGlavniMeni.Checked = Globals.ApplicationSettings.GetSetting<int>("Splosno", "OblacekGlavniMeni", 1) == 1;
        }

        /// <summary>
        /// Obrazec se je odprl.
        /// </summary>
        /// <param name="sender">Vir dogodka</param>
        /// <param name="e">Argument dogodka.</param>
        private void SettingsView_Load(object sender, System.EventArgs e)
        {
            // Initialization sets the view state before loading fills the controls with stored
            // values.
            Presenter.OnViewInitialized();
            Presenter.OnViewLoaded();
        }

        /// <summary>
        /// Klik na gumb OK - ustrezno je potrebno upravljati s spremembami.
        /// </summary>
        /// <param name="sender">Vir dogodka.</param>
        /// <param name="e">Argumenti dogodka.</param>
        private void qButtonOK_Click(object sender, System.EventArgs e)
        {
            // Splošno
            Globals.ApplicationSettings.SetSetting<int>("Splosno", "SteviloMesecevHranjenja", Convert.ToInt32(settingsGeneral1.qNumericUpDownMeseciPromPod.Text));
            // Written as 1 or 0 so that the == 1 test in PresentData reads them back correctly.
            Globals.ApplicationSettings.SetSetting<int>("Splosno", "OmogocenIzvozZBSxml", settingsGeneral1.checkBoxZBSxml.Checked ? 1 : 0);
            Globals.ApplicationSettings.SetSetting<int>("Splosno", "OmogocenIzvozISO20022", settingsGeneral1.checkBoxISO20022.Checked ? 1 : 0);
            Globals.ApplicationSettings.SetSetting<string>("Splosno", "BarvnaShema", settingsGeneral1.qComboBoxBarvnaShema.Text);
            Globals.ApplicationSettings.SetSetting<int>("Splosno", "OblacekGlavniMeni", settingsGeneral1.checkBoxOblacekGlavniMeni.Checked ? 1 : 0);

            // Runs after all five SetSetting calls so the save includes every value from this
            // dialog. Closing comes last.
            Presenter.OnDataSave();

            Close();
        }

        /// <summary>
        /// Posreduj klic pomoči za ta obrazec.
        /// </summary>
        /// <param name="sender">Vir dogodka.</param>
        /// <param name="e">Podatki o dogodku.</param>
        private void qCompositeImageHelp_ItemActivated(object sender, QCompositeEventArgs e)
        {
            // Same topic as the help keyword set on the form in the designer, so the caption
            // button and F1 open the same page of the help file.
            Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.Topic, @"/htm/Nastavitve.htm");
        }
    }
}
