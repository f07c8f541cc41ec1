namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Importers
{
    /// <summary>
    /// Checks the content of an input file before it is imported.
    /// </summary>
    public interface IImportValidator
    {
        string[] Validate(string contentToValidate);
    }
}
