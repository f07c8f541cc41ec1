/*
 * View contract extending IView; PresentData hands the view a DSPrevajalnaNameni dataset.
 */
using SOLLAVIA.BradeVia.Framework;
using SOLLAVIA.BradeVia.BusinessEntities.CodeLists;

namespace SOLLAVIA.BradeVia.UI.Views.CodeList
{
    public interface IPrevajalnaNameniView : IView
    {
        void PresentData(DSPrevajalnaNameni data);
    }
}
