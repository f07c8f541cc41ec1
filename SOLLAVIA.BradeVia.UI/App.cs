using System;
using System.Diagnostics;
using System.Windows.Forms;
using Unity;
using Unity.Lifetime;
using SOLLAVIA.BradeVia.UI.Common;
using SOLLAVIA.BradeVia.UI.Views;
using SOLLAVIA.BradeVia.UI.Views.Start;

namespace SOLLAVIA.BradeVia.UI
{
    /// <summary>
    /// Entry point of the program.
    /// </summary>
    public class App
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Globals.ApplicationSettings.Load();

            // One presenter and one of each content view for the whole program: the shell, its
            // menu and the code-list presenters share them.
            Globals.Container.RegisterType<ShellPresenter>(new ContainerControlledLifetimeManager());
            Globals.Container.RegisterType<DocumentView>(new ContainerControlledLifetimeManager());
            Globals.Container.RegisterType<StartPageHistoryView>(new ContainerControlledLifetimeManager());

            Application.Run(Globals.Container.Resolve<ShellView>());

            // The shell writes its position and size with SetSetting; saving here keeps them.
            Globals.ApplicationSettings.Save();
        }

        /// <summary>
        /// Opens the maker's web page in the desktop's browser. Mono's Process.Start finds no
        /// program for an address, so under Mono xdg-open (xdg-utils) is handed it.
        /// </summary>
        public void wwwSollaviaSi()
        {
            string url = "http://www.sollavia.si";
            if (Type.GetType("Mono.Runtime") != null)
                Process.Start("xdg-open", url);
            else
                Process.Start(url);
        }
    }
}
