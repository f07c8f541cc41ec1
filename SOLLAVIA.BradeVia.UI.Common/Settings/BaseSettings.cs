namespace SOLLAVIA.BradeVia.UI.Common.Settings
{
    /// <summary>
    /// BaseClass of Settings
    /// </summary>
    public class BaseSettings : Framework.DisposableObject
    {
        #region fields
        /// <summary>
        /// Object contains all settings
        /// </summary>
        private DSSettings _dsSettings;
        #endregion

        #region methods
        protected override void Dispose(bool disposing)
        {
            if (disposing && _dsSettings != null)
            {
                _dsSettings.Dispose();
                _dsSettings = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Escapes a value for use inside a quoted filter expression.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            // Doubling single quotes keeps a section or key containing an apostrophe from ending
            // the quoted literal early in the DataTable filter, e.g. O'Neil becomes O''Neil.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region properties

        /// <summary>
        /// Is Settings dirty?
        /// </summary>
        public bool IsDirty { get; protected set; }

        /// <summary>
        /// Gets or sets DSSettings.
        /// If DSSettings is null it returnes new DSSettings
        /// </summary>
        protected DSSettings DSSettings
        {
            get
            {
                // Created lazily so a setting can be read or written before Load has filled the
                // data set; Load then reads into this same instance.
                if (_dsSettings == null)
                {
                    _dsSettings = new DSSettings();
                }
                return _dsSettings;
            }
        }

        /// <summary>
        /// Gives you a setting.
        /// </summary>
        /// <typeparam name="T">
        /// Type of the setting.
        /// </typeparam>
        /// <param name="section">
        /// The section.
        /// </param>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="defaultValue">
        /// Default Value which returnes the setting if it does not exist.
        /// </param>
        /// <returns>
        /// Returnes the setting, if it does not exist it returnes the defaultvalue.
        /// </returns>
        public T GetSetting<T>(string section, string key, T defaultValue)
        {
            var value = defaultValue;
            // The filter is built from section and key, so at most one row is expected; zero or
            // several rows both fall through to the default branch.
            var rows = DSSettings.Settings.Select(string.Format("Section = '{0}' and Key = '{1}'", EscapeFilterValue(section), EscapeFilterValue(key))) as DSSettings.SettingsRow[];
            var svalue = string.Empty;
            if (rows.Length == 1)
            { svalue = rows[0].Value; }
            else
            {
                // A missing entry is written back with the default, so the next Save stores it and
                // IsDirty becomes true on the first read.
                SetSetting(section, key, defaultValue);
                return defaultValue;
            }

            var type = typeof(T);
            // Guid and enum are handled before the generic parse; an unparsable stored string
            // throws here instead of falling back to the default.
            if (type == typeof(System.Guid))
            {
                return Framework.Helpers.CastHelper.ForceCast<T>(new System.Guid(svalue));
            }
            else if (type == typeof(string))
            {
                return Framework.Helpers.CastHelper.ForceCast<T>(svalue);
            }
            else if (type.BaseType.Name == "Enum")
            {
                return Framework.Helpers.CastHelper.ForceCast<T>(System.Enum.Parse(type, svalue));
            }
            else
            {
                if (svalue != null)
                {
                    value = Framework.Helpers.CastHelper.SafeParse<T>(svalue);
                }
            }
            return value;
        }

        /// <summary>
        /// Saves a setting.
        /// </summary>
        /// <typeparam name="T">
        /// Type of the setting.
        /// </typeparam>
        /// <param name="section">
        /// The section.
        /// </param>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        public void SetSetting<T>(string section, string key, T value)
        {
            // Save Value
            var svalue = Framework.Helpers.CastHelper.InvariantToString(value);

            var rows = DSSettings.Settings.Select(string.Format("Section = '{0}' and Key = '{1}'", EscapeFilterValue(section), EscapeFilterValue(key))) as DSSettings.SettingsRow[];
            DSSettings.SettingsRow row = null;
            if (rows.Length == 1)
            { row = rows[0]; }
            else
            {
                row = DSSettings.Settings.NewSettingsRow();
                row.Section = section;
                row.Key = key;
                // Starting from an empty string means a new row with an empty value is not marked
                // dirty by the comparison below.
                row.Value = string.Empty;
                DSSettings.Settings.AddSettingsRow(row);
            }

            // IsDirty is set only when the stored string actually changes, so writing an equal
            // value leaves the settings unmodified.
            if (row.Value != svalue)
            {
                row.Value = svalue;
                IsDirty = true;
            }
        }

        #endregion
    }
}
