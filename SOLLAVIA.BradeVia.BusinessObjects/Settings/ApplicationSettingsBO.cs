/*
 * Reads and writes the application settings as one text value through a data-access object that is
 * created on first use and released on dispose. The data-access object is pointed at an XML file
 * under the current user's local application data folder.
 */
namespace SOLLAVIA.BradeVia.BusinessObjects.Settings {
    using SOLLAVIA.BradeVia.DataAccessComponents.Settings;
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Text;

    /// <summary>
    /// Business object for the application settings.
    /// </summary>
    public class ApplicationSettingsBO : BaseBusinessObject {
        private ApplicationSettingsDAL _applicationSettingsDAL;

        protected override void Dispose(bool disposing) {
            // The data-access object is released only if it was ever created; clearing the field
            // means a later property access builds a fresh one.
            if ((disposing && (this._applicationSettingsDAL != null))) {
                this._applicationSettingsDAL.Dispose();
                this._applicationSettingsDAL = null;
            }
            base.Dispose(disposing);
        }
        
        protected ApplicationSettingsDAL ApplicationSettingsDAL {
            get {
                if ((this._applicationSettingsDAL == null)) {
                    this._applicationSettingsDAL = new ApplicationSettingsDAL();
                    // The connection string here is a file path, set once when the object is
                    // created.
                    this._applicationSettingsDAL.ConnectionString = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SOLLAVIA\\NPIDOkonvSEPA\\ApplicationSettings.XML");
                }
                return this._applicationSettingsDAL;
            }
        }
        
        public string GetApplicationSettings() {
            return this.ApplicationSettingsDAL.Read(Encoding.Default);
        }
        
        public void SaveApplicationSettings(string settings) {
            this.ApplicationSettingsDAL.Write(settings);
        }
    }
}
