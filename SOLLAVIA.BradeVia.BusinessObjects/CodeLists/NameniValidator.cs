/*
 * Validates a Nameni row by clearing its earlier errors and then checking eight text columns,
 * attaching a Slovenian message to each column that is null or empty.
 */
namespace SOLLAVIA.BradeVia.BusinessObjects.CodeLists
{
    /// <summary>
    /// Validator for Nameni.
    /// </summary>
    public class NameniValidator : SOLLAVIA.BradeVia.BusinessObjects.Document.Validators.BaseValidator
    {
        /// <summary>
        /// Performs row validation.
        /// </summary>
        /// <param name="aRow"></param>
        public void ValidateRow(BusinessEntities.CodeLists.DSNameni.NameniRow aRow)
        {
            // clear errors
            aRow.ClearErrors();

            // The IsXNull test must come first, because reading a typed DataRow column that holds
            // DBNull throws, and the short-circuit || skips that read. A filled column passes null
            // as the message.
            addError(aRow, "Classification", (aRow.IsClassificationNull() || aRow.Classification == "") ? "Angleška klasifikacija ni vpisana!" : null);
            addError(aRow, "Code", (aRow.IsCodeNull() || aRow.Code == "") ? "Angleška koda ni vpisana!" : null);
            addError(aRow, "Definicija", (aRow.IsDefinicijaNull() || aRow.Definicija == "") ? "Slovenska definicija ni vpisana!" : null);
            addError(aRow, "Definition", (aRow.IsDefinitionNull() || aRow.Definition == "") ? "Angleška definicija ni vpisana!" : null);
            // Only an exact "" counts as empty, so a value such as " " passes every check here.
            addError(aRow, "Ime", (aRow.IsImeNull() || aRow.Ime == "") ? "Slovensko ime ni vpisano!" : null);
            addError(aRow, "Klasifikacija", (aRow.IsKlasifikacijaNull() || aRow.Klasifikacija == "") ? "Slovenska klasifikacija ni vpisana!" : null);
            addError(aRow, "Koda", (aRow.IsKodaNull() || aRow.Koda == "") ? "Slovenska koda ni vpisana!" : null);
            addError(aRow, "Name", (aRow.IsNameNull() || aRow.Name == "") ? "Angleško ime ni vpisano!" : null);
        }
    }
}
