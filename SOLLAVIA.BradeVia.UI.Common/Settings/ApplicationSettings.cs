/*
 * Loads and saves the settings dataset inherited from BaseSettings as a single XML string, going
 * through the settings business object. Load fills the dataset only when the stored text is
 * non-empty, and Save serialises the dataset and hands the text back.
 */
using System.IO;
using System.Data;
using System.Xml;

namespace SOLLAVIA.BradeVia.UI.Common.Settings
{
    /// <summary>
    /// Class for all application settings
    /// </summary>
    public class ApplicationSettings : BaseSettings
    {
        public ApplicationSettings()
        {
        }

        /// <summary>
        /// Load all settings.
        /// If null => Return new settings
        /// </summary>
        public void Load()
        {
            using (var bo = new BusinessObjects.Settings.ApplicationSettingsBO())
            {
                var xmlSettings = bo.GetApplicationSettings();
                // An empty string skips parsing, so the dataset stays as it was.
                if (xmlSettings.Length > 0)
                {
                    // DTDs are refused and no resolver is set, so external entity references are
                    // not fetched.
                    using (var sr = new StringReader(xmlSettings))
                    using (var xr = XmlReader.Create(sr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                    {
                        // Rows that are read are added to the tables already in the dataset.
                        DSSettings.ReadXml(xr);
                    }
                }
            }
        }

        /// <summary>
        /// Save all settings.
        /// </summary>
        public void Save()
        {
            var ms = new MemoryStream();
            // Only data is written, without a schema, so reading it back depends on the dataset's
            // own typed schema.
            DSSettings.WriteXml(ms, XmlWriteMode.IgnoreSchema);
            // Rewind after writing; otherwise ReadToEnd would start at the end and return an empty
            // string.
            ms.Position = 0;

            using (var bo = new BusinessObjects.Settings.ApplicationSettingsBO())
            {
                using (var sr = new StreamReader(ms))
                {
                    bo.SaveApplicationSettings(sr.ReadToEnd());
                }
            }
        }
    }
}
