// Stands in for System.Data.SqlClient.SqlException: what MariaDB reports through MySqlConnector,
// thrown as the type the code catches.
using System.Data.Common;
using MySqlConnector;

namespace MariaDbSqlClient
{
    public sealed class SqlException : DbException
    {
        internal SqlException(MySqlException inner) : base(inner.Message, inner)
        {
            HResult = inner.HResult;
        }
    }
}
