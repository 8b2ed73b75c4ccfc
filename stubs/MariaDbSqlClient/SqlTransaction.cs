// Stands in for System.Data.SqlClient.SqlTransaction: a DbTransaction over a MySqlConnector transaction.
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace MariaDbSqlClient
{
    public sealed class SqlTransaction : DbTransaction
    {
        private readonly SqlConnection _connection;

        internal SqlTransaction(SqlConnection connection, MySqlTransaction inner)
        {
            _connection = connection;
            Inner = inner;
        }

        internal MySqlTransaction Inner { get; }

        /// <summary>
        /// This stays set after Commit or Rollback, whereas SqlClient returns null then.
        /// </summary>
        public new SqlConnection Connection => _connection;
        protected override DbConnection DbConnection => _connection;
        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;

        public override void Commit() => Inner.Commit();

        public override void Rollback() => Inner.Rollback();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
