/*
 * A view contract that adds one call for handing the view a DSSettings data set.
 */
using SOLLAVIA.BradeVia.Framework;

namespace SOLLAVIA.BradeVia.UI.Views
{
    public interface ISettingsView : IView
    {
        void PresentData(SOLLAVIA.BradeVia.UI.Common.Settings.DSSettings aData);
    }
}
