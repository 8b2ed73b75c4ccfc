// Stands in for System.Data.SqlClient.SqlDataAdapter: DbDataAdapter.Fill over the stand-in SqlCommand;
// every result set becomes a table (a procedure's second SELECT is Tables[1]).
using System.Data.Common;

namespace MariaDbSqlClient
{
    public sealed class SqlDataAdapter : DbDataAdapter
    {
        public SqlDataAdapter()
        {
        }

        public SqlDataAdapter(SqlCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public new SqlCommand SelectCommand
        {
            get => (SqlCommand)base.SelectCommand;
            set => base.SelectCommand = value;
        }
    }
}
