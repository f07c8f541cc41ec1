/*
 * Empty base class for business objects, adding nothing to DisposableObject.
 */
using SOLLAVIA.BradeVia.Framework;

namespace SOLLAVIA.BradeVia.BusinessObjects
{
    public class BaseBusinessObject : DisposableObject
    {
    }
}
