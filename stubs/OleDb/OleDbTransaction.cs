// Stand-in for System.Data.OleDb.OleDbTransaction (Mono's System.Data.OleDb throws
// NotImplementedException): a Mono.Data.Sqlite transaction on the connection's file.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbTransaction : DbTransaction
    {
        private OleDbConnection connection;
        internal SqliteTransaction SqliteTransaction;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction transaction)
        {
            this.connection = connection;
            this.SqliteTransaction = transaction;
        }

        /// <summary>
        /// Still returns the connection after Commit or Rollback, where the public class returns
        /// null.
        /// </summary>
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return SqliteTransaction.IsolationLevel; } }

        public override void Commit()
        {
            SqliteTransaction.Commit();
        }

        public override void Rollback()
        {
            SqliteTransaction.Rollback();
        }
    }
}
