/*
 * Sets up the settings file store by putting the path of ApplicationSettings.xml into the
 * inherited ConnectionString.
 */
using System;
using System.IO;
using System.ComponentModel;

namespace SOLLAVIA.BradeVia.DataAccessComponents.Settings
{
    public class ApplicationSettingsDAL : FileDAL
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public ApplicationSettingsDAL()
        {
            InitializeComponent();
            // LocalApplicationData is specific to the current user on this machine, so each user
            // gets a separate settings file.
            ConnectionString = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"SOLLAVIA\NPIDOkonvSEPA\ApplicationSettings.xml");
        }
    }
}
