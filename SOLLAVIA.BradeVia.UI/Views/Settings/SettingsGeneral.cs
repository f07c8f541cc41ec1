/*
 * Settings page for general options. Its one action clears the whole conversion history after a
 * confirmation whose default button is No.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SOLLAVIA.BradeVia.Framework;

using Unity;
using SOLLAVIA.BradeVia.UI.Common;  
using SOLLAVIA.BradeVia.UI;   

namespace SOLLAVIA.BradeVia.UI.Views.Settings
{
    public partial class SettingsGeneral : UserControl
    {
        public SettingsGeneral()
        {
            InitializeComponent();
        }

        private void qButtonPobrisiVsoZgodovino_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Ali resnično želite pobrisati vso zgodovino pretvorb?" + System.Environment.NewLine + "Obnova podatkov po brisanju ne bo več mogoča.", "Potrditev brisanja zgodovine", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The resolved ShellPresenter is disposed when the block ends. The view is first
                // set to StateNew, then DeleteOldHistory is called with 0, and then the code lists
                // are loaded again.
                using (ShellPresenter presenter = Globals.Container.Resolve<ShellPresenter>())
                {
                    presenter.View.SetState("StateNew");

                    presenter.DeleteOldHistory(0);

                    presenter.InitializeCodeLists();
                }
            }
        }
    }
}
