// Stands in for System.Data.SqlClient.SqlBulkCopy (and its options and column mappings): the rows of a
// DataTable are written with multi-row INSERTs on the caller's connection and transaction. Explicit
// values for AUTO_INCREMENT columns are kept by MariaDB, which is what KeepIdentity asks for.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using MySqlConnector;

namespace MariaDbSqlClient
{
    [Flags]
    public enum SqlBulkCopyOptions
    {
        Default = 0,
        KeepIdentity = 1,
    }

    public sealed class SqlBulkCopyColumnMapping
    {
        public SqlBulkCopyColumnMapping(string sourceColumn, string destinationColumn)
        {
            SourceColumn = sourceColumn;
            DestinationColumn = destinationColumn;
        }

        public string SourceColumn { get; }
        public string DestinationColumn { get; }
    }

    public sealed class SqlBulkCopyColumnMappingCollection
    {
        internal List<SqlBulkCopyColumnMapping> Items { get; } = new List<SqlBulkCopyColumnMapping>();

        public SqlBulkCopyColumnMapping Add(string sourceColumn, string destinationColumn)
        {
            var mapping = new SqlBulkCopyColumnMapping(sourceColumn, destinationColumn);
            Items.Add(mapping);
            return mapping;
        }
    }

    public sealed class SqlBulkCopy : IDisposable
    {
        private const int RowsPerInsert = 500;
        private readonly SqlConnection _connection;
        private readonly SqlTransaction _transaction;
        private bool _closed;

        /// <summary>
        /// The copyOptions argument is ignored. In SqlClient, the server assigns identity values
        /// unless KeepIdentity is set; here, values mapped to AUTO_INCREMENT columns are written as
        /// given either way.
        /// </summary>
        public SqlBulkCopy(SqlConnection connection, SqlBulkCopyOptions copyOptions, SqlTransaction externalTransaction)
        {
            _connection = connection;
            _transaction = externalTransaction;
        }

        public int BulkCopyTimeout { get; set; } = 30;
        public string DestinationTableName { get; set; }
        public SqlBulkCopyColumnMappingCollection ColumnMappings { get; } = new SqlBulkCopyColumnMappingCollection();

        public void WriteToServer(DataTable table)
        {
            if (_closed) throw new InvalidOperationException("The SqlBulkCopy object is closed.");
            // Without mappings the columns go by their own names.
            var map = ColumnMappings.Items.Count > 0 ? ColumnMappings.Items
                : table.Columns.Cast<DataColumn>().Select(c => new SqlBulkCopyColumnMapping(c.ColumnName, c.ColumnName)).ToList();
            try
            {
                Insert(_connection.Inner, _transaction?.Inner, TSqlRewriter.Rewrite(DestinationTableName), table, map, BulkCopyTimeout);
            }
            catch (MySqlException e)
            {
                throw new SqlException(e);
            }
        }

        public void Close() => _closed = true;

        void IDisposable.Dispose() => Close();

        private static void Insert(MySqlConnection connection, MySqlTransaction transaction, string tableName, DataTable table, List<SqlBulkCopyColumnMapping> map, int timeout)
        {
            var head = "INSERT INTO " + tableName + " (" + string.Join(", ", map.Select(m => "`" + m.DestinationColumn + "`")) + ") VALUES ";
            // Rows go in separate INSERT statements of up to 500 rows each, so 1,200 rows make
            // three statements of 500, 500 and 200 rows. SqlClient sends all rows as one batch by
            // default.
            for (int first = 0; first < table.Rows.Count; first += RowsPerInsert)
            {
                using (var cmd = new MySqlCommand { Connection = connection, Transaction = transaction, CommandTimeout = timeout })
                {
                    var sql = new StringBuilder(head);
                    for (int r = first; r < Math.Min(first + RowsPerInsert, table.Rows.Count); r++)
                    {
                        sql.Append(r == first ? "(" : ", (");
                        for (int c = 0; c < map.Count; c++)
                        {
                            var name = "@p" + r + "_" + c;
                            sql.Append(c == 0 ? name : ", " + name);
                            cmd.Parameters.AddWithValue(name, table.Rows[r][map[c].SourceColumn]);
                        }
                        sql.Append(")");
                    }
                    cmd.CommandText = sql.ToString();
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
