/*
 * View contract extending IView; PresentData hands the view a DSNameni dataset.
 */
using SOLLAVIA.BradeVia.Framework;
using SOLLAVIA.BradeVia.BusinessEntities.CodeLists;

namespace SOLLAVIA.BradeVia.UI.Views.CodeList
{
    public interface INameniView : IView
    {
        void PresentData(DSNameni data);
    }
}
