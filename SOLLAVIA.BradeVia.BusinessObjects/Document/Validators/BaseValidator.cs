using SOLLAVIA.BradeVia.BusinessEntities.Document;

namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Validators
{
    public class BaseValidator : IValidator
    {
        #region IValidator Members

        public void Validate()
        {
            
        }

        public virtual void Validate(ref DSDocument.DocumentRow aDocRow)
        {
            
        }
        #endregion

        public void addError(System.Data.DataRow row, string column, string err)
        {
            row.SetColumnError(column, err);
            // RowError accumulates every message on the row, separated by " | ". For example,
            // errors "A" then "B" give "A | B"; a null message adds nothing. The column error keeps
            // only the latest message for that column.
            row.RowError += (row.RowError != "" && err != null ? " | " : "") + err;
        }
    }



}
