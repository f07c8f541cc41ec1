namespace SOLLAVIA.BradeVia.BusinessEntities.Enums
{
    /// <summary>
    /// Kinds of a new document.
    /// </summary>
    public enum DocumentTypes
    {
        Prazno
    }
}
