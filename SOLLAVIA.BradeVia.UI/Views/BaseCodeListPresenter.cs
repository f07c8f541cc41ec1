/*
 * Holds no state or behaviour beyond an empty public constructor.
 */
using Unity;
using SOLLAVIA.BradeVia.Framework;
using SOLLAVIA.BradeVia.UI.Common;

namespace SOLLAVIA.BradeVia.UI.Views
{
    public class BaseCodeListPresenter
    {
        public BaseCodeListPresenter()
        {            
        }

    }
}
