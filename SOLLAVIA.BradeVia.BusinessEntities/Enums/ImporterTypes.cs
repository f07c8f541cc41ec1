namespace SOLLAVIA.BradeVia.BusinessEntities.Enums
{
    /// <summary>
    /// Formats of the input file. NPIDO and DirOdob name the same format (direktne odobritve).
    /// </summary>
    public enum ImporterTypes
    {
        DirOdob = 0,
        NPIDO = DirOdob
    }
}
