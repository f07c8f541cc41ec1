using System;
using System.Windows.Forms;
using Qios.DevSuite.Components.Ribbon;

namespace SOLLAVIA.BradeVia.UI.Views
{
    /// <summary>
    /// Osnovni obrazec šifranta: naslov, navigacija po vrsticah, vsebina ter gumbi V redu, Prekliči
    /// in Pomoč. Izpeljani obrazci dodajo mrežo v Content in jo vežejo na bindingSource.
    /// </summary>
    public partial class BaseCodeListView : QRibbonForm
    {
        public BaseCodeListView()
        {
            InitializeComponent();
        }

        public virtual void qButtonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected virtual void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            bindingSource.AddNew();
        }

        /// <summary>
        /// Ključna beseda v datoteki pomoči, ki jo odpre gumb Pomoč.
        /// </summary>
        protected virtual string getHelpTopic()
        {
            return Text;
        }

        private void qButtonHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpProvider1.HelpNamespace, HelpNavigator.KeywordIndex, getHelpTopic());
        }
    }
}
