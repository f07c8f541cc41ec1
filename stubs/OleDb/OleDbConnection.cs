// Stand-in for System.Data.OleDb.OleDbConnection (Mono's System.Data.OleDb throws
// NotImplementedException): opens the file that the connection string's Data Source names with
// Mono.Data.Sqlite, ignoring the Provider; Jet's mid() is registered as a SQLite function.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        private string connectionString;
        internal SqliteConnection SqliteConnection;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetMid));
        }

        public OleDbConnection(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                // The public class refuses a new connection string while the connection is open;
                // here any string is accepted and a new SqliteConnection takes the place of the
                // old one, which is not closed.
                connectionString = value;
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = value;
                // Like Jet, a database file that is not there is an error, not a new empty file.
                SqliteConnection = new SqliteConnection("Data Source=" + builder["Data Source"] + ";FailIfMissing=True");
            }
        }

        public override string Database { get { return SqliteConnection.Database; } }
        public override string DataSource { get { return SqliteConnection.DataSource; } }
        /// <summary>
        /// Reports the SQLite library's version, where the public class reports the OLE DB
        /// provider's.
        /// </summary>
        public override string ServerVersion { get { return SqliteConnection.ServerVersion; } }
        public override ConnectionState State { get { return SqliteConnection.State; } }

        public override void Open()
        {
            SqliteConnection.Open();
        }

        public override void Close()
        {
            SqliteConnection.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            SqliteConnection.ChangeDatabase(databaseName);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new OleDbTransaction(this, SqliteConnection.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            OleDbCommand command = new OleDbCommand();
            command.Connection = this;
            return command;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                SqliteConnection.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Jet's mid(text, start, length): length characters from the 1-based start.
        /// </summary>
        [SqliteFunction(Name = "mid", Arguments = 3, FuncType = FunctionType.Scalar)]
        private class JetMid : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull)
                    return DBNull.Value;
                string text = Convert.ToString(args[0]);
                int start = Math.Min(Convert.ToInt32(args[1]) - 1, text.Length);
                return text.Substring(start, Math.Min(Convert.ToInt32(args[2]), text.Length - start));
            }
        }
    }
}
