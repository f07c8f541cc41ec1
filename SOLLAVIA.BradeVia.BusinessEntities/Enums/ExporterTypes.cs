namespace SOLLAVIA.BradeVia.BusinessEntities.Enums
{
    /// <summary>
    /// Formats of the output file, stored in Document.ExportType. None is a document whose format
    /// is not chosen yet.
    /// </summary>
    public enum ExporterTypes
    {
        None = -1,
        ZBSxml = 0,
        ISO20022 = 1
    }
}
