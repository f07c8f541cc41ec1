// Stand-in for System.Data.OleDb.OleDbCommand (Mono's System.Data.OleDb throws
// NotImplementedException): runs its text with Mono.Data.Sqlite on the connection's file. The
// parameters go to the positional ? in their order; dates are stored as Jet stores them, as OLE
// Automation dates, so an empty date comes back as 1899-12-30.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand
    {
        private OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
            CommandType = CommandType.Text;
            UpdatedRowSource = UpdateRowSource.Both;
        }

        public override string CommandText { get; set; }
        /// <summary>
        /// CommandTimeout starts at 0 here and is never passed on to the SQLite command, unlike
        /// OleDbCommand, whose timeout defaults to 30 seconds.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new OleDbConnection Connection { get; set; }
        public new OleDbTransaction Transaction { get; set; }
        public new OleDbParameterCollection Parameters { get { return parameters; } }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (OleDbConnection)value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return Transaction; }
            set { Transaction = (OleDbTransaction)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        private SqliteCommand CreateSqliteCommand()
        {
            SqliteCommand command = new SqliteCommand(CommandText, Connection.SqliteConnection);
            if (Transaction != null)
                command.Transaction = Transaction.SqliteTransaction;
            foreach (OleDbParameter parameter in parameters)
            {
                SqliteParameter sqliteParameter = command.CreateParameter();
                sqliteParameter.DbType = parameter.DbType;
                object value = parameter.Value ?? DBNull.Value;
                if (value is DateTime)
                    value = DateTime.FromOADate(((DateTime)value).ToOADate());
                sqliteParameter.Value = value;
                command.Parameters.Add(sqliteParameter);
            }
            return command;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return CreateSqliteCommand().ExecuteReader(behavior);
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand command = CreateSqliteCommand())
                return command.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand command = CreateSqliteCommand())
                return command.ExecuteScalar();
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter(null, OleDbType.VarWChar, 0);
        }

        /// <summary>
        /// Cancel does nothing in this stub, unlike OleDbCommand, which tries to cancel the running
        /// command.
        /// </summary>
        public override void Cancel()
        {
        }

        /// <summary>
        /// Prepare does nothing here, whereas OleDbCommand prepares the command on the data source.
        /// </summary>
        public override void Prepare()
        {
        }
    }
}
