// Stand-in for System.Data.OleDb.OleDbType (Mono's System.Data.OleDb throws NotImplementedException):
// the parameter types the data access classes name, with the OLE DB type numbers.
namespace System.Data.OleDb
{
    public enum OleDbType
    {
        SmallInt = 2,
        Integer = 3,
        Currency = 6,
        Date = 7,
        Guid = 72,
        WChar = 130,
        VarChar = 200,
        VarWChar = 202,
        LongVarWChar = 203
    }
}
