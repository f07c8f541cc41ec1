using System.Reflection;
using System.Windows.Forms;

namespace SOLLAVIA.BradeVia.UI
{
    /// <summary>
    /// "O programu": name and version of the program.
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            this.labelVersion.Text = "Različica " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
