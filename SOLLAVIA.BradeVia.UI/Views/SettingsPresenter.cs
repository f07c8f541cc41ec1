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
    /// Predstavitelj za obrazec za urejanje nastavitev.
    /// </summary>
    public class SettingsPresenter : Presenter<ISettingsView>
    {
        /// <summary>
        /// Starts as an empty DSSettings so LoadData has an instance to pass before any Data is
        /// assigned.
        /// </summary>
        private SOLLAVIA.BradeVia.UI.Common.Settings.DSSettings _data = new SOLLAVIA.BradeVia.UI.Common.Settings.DSSettings();
        #region Vhodni parametri presenterja
        /// <summary>
        /// Prejete tabele.
        /// </summary>
        /// <remarks>Uporablja se pri shranjevanju sprememb.</remarks>
        public  SOLLAVIA.BradeVia.UI.Common.Settings.DSSettings Data
        {
            get { return _data; }
            set { _data = value; }
        }
        #endregion

        #region Branje podatkov
        /// <summary>
        /// Metoda prebere podatke iz podatkovne baze in jih preda pogledu.
        /// </summary>
        private void LoadData()
        {
            // The using block disposes the business object even if reading the settings throws.
            using (ApplicationSettingsBO settingsBO = new ApplicationSettingsBO())
            {
                settingsBO.GetApplicationSettings();
            }


            View.PresentData(_data);
        }
        #endregion

        #region Razno
        /// <summary>
        /// Zagotovi prikaz podatkov ob nalaganju pogleda.
        /// </summary>
        public override void OnViewLoaded()
        {
            // Data reach the view before the base handler runs.
            LoadData();

            base.OnViewLoaded();
        }
        /// <summary>
        /// Metoda se kliče ko je pogled pripravljen za uporabo. Tukaj se nastavi pogoje za vpis podatkov ter vse ostalo kar je potrebno nastaviti, da je pogled pripravljen.
        /// </summary>
        public override void OnViewInitialized()
        {
            // The view gets its input state before the base handler runs and before OnViewLoaded
            // shows the data.
            View.SetState("StateGeneral");

            base.OnViewInitialized();
        }

        /// <summary>
        /// Shrani trenutne nastavitve aplikacije.
        /// </summary>
        public void OnDataSave()
        {
            //shranimo trenutne nastavitve
            Globals.ApplicationSettings.Save();
        }
        #endregion
    }
}
