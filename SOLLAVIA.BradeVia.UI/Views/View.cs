using System;
using System.Windows.Forms;

namespace SOLLAVIA.BradeVia.UI.Views
{
    /// <summary>
    /// Base of the forms that get their presenter in SetViewPresenter and bind their data through
    /// BindingSource. On Load the presenter is linked to the view, initialized and loaded.
    /// </summary>
    public class View<T> : Form
    {
        private object _presenter;
        private BindingSource _bindingSource = new BindingSource();

        public View()
        {
            Load += new EventHandler(View_Load);
        }

        public object Presenter
        {
            get { return _presenter; }
            set { _presenter = value; }
        }

        public BindingSource BindingSource
        {
            get { return _bindingSource; }
        }

        protected virtual void SetViewPresenter()
        {
        }

        /// <summary>
        /// The data set becomes BindingSource's source; each view sets its own DataMember.
        /// </summary>
        protected virtual void SetBindings(T data)
        {
            BindingSource.DataSource = data;
        }

        public virtual void SetState(string state)
        {
        }

        private void View_Load(object sender, EventArgs e)
        {
            SetViewPresenter();

            // Presenter<TView> has no non-generic base, so View and the hooks are reached by name.
            Type type = _presenter.GetType();
            type.GetProperty("View").SetValue(_presenter, this, null);
            type.GetMethod("OnViewInitialized").Invoke(_presenter, null);
            type.GetMethod("OnViewLoaded").Invoke(_presenter, null);
        }
    }
}
