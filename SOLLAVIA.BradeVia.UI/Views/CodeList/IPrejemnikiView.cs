/*
 * View contract extending IView; PresentData hands the view a whole DSDocument dataset.
 */
using SOLLAVIA.BradeVia.Framework;
using SOLLAVIA.BradeVia.BusinessEntities.Document;

namespace SOLLAVIA.BradeVia.UI.Views.CodeList
{
    public interface IPrejemnikiView : IView
    {
        void PresentData(DSDocument data);
    }
}
