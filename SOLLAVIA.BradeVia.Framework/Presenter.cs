/*
 * Pairs a view contract with a disposable presenter that holds its view and offers empty,
 * overridable initialization and load hooks.
 */
namespace SOLLAVIA.BradeVia.Framework
{
    public interface IView
    {
        void SetState(string state);
    }

    public class Presenter<TView> : DisposableObject where TView : IView
    {
        public TView View { get; set; }

        public virtual void OnViewInitialized() { }

        public virtual void OnViewLoaded() { }
    }
}
