/*
 * A view contract that adds one call for handing the view error texts.
 */
using SOLLAVIA.BradeVia.Framework;

namespace SOLLAVIA.BradeVia.UI.Views
{
    public interface ICreateNewView : IView
    {
        void PresentErrors(string[] errors);
    }
}
