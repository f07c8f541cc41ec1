namespace SOLLAVIA.BradeVia.BusinessEntities.Enums
{
    /// <summary>
    /// Kinds of code-list entries; each value is the letter stored in
    /// Prejemnik.BankaPlacnikPrejemnik.
    /// </summary>
    public enum PrejemnikTypes
    {
        Lokalni = 'L',
        Banka = 'B',
        Prejemnik = 'P'
    }
}
