/*
 * Two validation entry points: one without arguments, one for a single document row.
 */
using SOLLAVIA.BradeVia.BusinessEntities.Document;

namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Validators
{
    public interface IValidator
    {
        void Validate();

        void Validate(ref DSDocument.DocumentRow aDocRow);
    }
}
