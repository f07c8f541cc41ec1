// Stand-in for Qios DevSuite, written for this program: a page of a tabbed control (the ribbon)
// and the event of changing the active page.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Qios.DevSuite.Components
{
    public delegate void QTabPageChangeEventHandler(object sender, QTabPageChangeEventArgs e);

    public class QTabPageChangeEventArgs : EventArgs
    {
        public QTabPageChangeEventArgs(QTabPage fromPage, QTabPage toPage)
        {
            FromPage = fromPage;
            ToPage = toPage;
        }

        public QTabPage FromPage { get; private set; }
        public QTabPage ToPage { get; private set; }
    }

    /// <summary>A page; its Text is the title of its tab.</summary>
    public class QTabPage : Panel, ISupportInitialize
    {
        public int ButtonOrder { get; set; }
        public Guid PersistGuid { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            PerformLayout();
        }

        internal virtual void ApplyTheme(QThemeColors colors)
        {
            BackColor = colors.PageBack;
            ForeColor = colors.PanelText;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (Parent != null)
                Parent.Invalidate();
        }
    }
}
