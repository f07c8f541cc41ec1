using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.IO;

namespace SOLLAVIA.BradeVia.DataAccessComponents
{
    /// <summary>
    /// Base of the data access classes on the Access database. Each instance has its own
    /// connection to the database that ConnectionString names; the connection stays closed until a
    /// command or adapter opens it, and Dispose closes it.
    /// </summary>
    public class AccessDBDAL : Component
    {
        /// <summary>
        /// The database of the program, NPIDOkonvSEPA.mdb beside it unless set otherwise.
        /// </summary>
        public static string ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NPIDOkonvSEPA.mdb");

        protected OleDbConnection DBConnection = new OleDbConnection(ConnectionString);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DBConnection.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
