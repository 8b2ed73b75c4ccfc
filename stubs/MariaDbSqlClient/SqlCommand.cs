// Stands in for System.Data.SqlClient.SqlCommand: a DbCommand (so Dapper and DbDataAdapter work on it)
// that rewrites its T-SQL text for MariaDB (TSqlRewriter) and runs it through MySqlConnector.
// CommandType.StoredProcedure runs as CALL with its input/output parameters; a DataTable value
// (table-valued parameter) is handed on as JSON text.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MySqlConnector;
using Newtonsoft.Json;

namespace MariaDbSqlClient
{
    public sealed class SqlCommand : DbCommand
    {
        private readonly SqlParameterCollection _parameters = new SqlParameterCollection();
        private MySqlCommand _running;

        public SqlCommand()
        {
        }

        public SqlCommand(string cmdText)
        {
            CommandText = cmdText;
        }

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new SqlConnection Connection { get; set; }
        public new SqlTransaction Transaction { get; set; }
        public new SqlParameterCollection Parameters => _parameters;

        protected override DbConnection DbConnection
        {
            get => Connection;
            set => Connection = (SqlConnection)value;
        }

        protected override DbTransaction DbTransaction
        {
            get => Transaction;
            set => Transaction = (SqlTransaction)value;
        }

        protected override DbParameterCollection DbParameterCollection => _parameters;

        protected override DbParameter CreateDbParameter() => new SqlParameter();

        public override void Cancel() => _running?.Cancel();

        public override void Prepare() => Build().Prepare();

        public override int ExecuteNonQuery()
        {
            var cmd = Build();
            return Run(cmd, () => cmd.ExecuteNonQuery(), true);
        }

        public override object ExecuteScalar()
        {
            var cmd = Build();
            return Run(cmd, () => cmd.ExecuteScalar(), true);
        }

        public new SqlDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);

        public new SqlDataReader ExecuteReader(CommandBehavior behavior) => (SqlDataReader)ExecuteDbDataReader(behavior);

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            // Output parameters are known once the reader has been read to its end and closed.
            var cmd = Build();
            return new SqlDataReader(Run(cmd, () => cmd.ExecuteReader(behavior), false), () => CopyBack(cmd));
        }

        private T Run<T>(MySqlCommand cmd, Func<T> action, bool copyBack)
        {
            try
            {
                _running = cmd;
                var result = action();
                if (copyBack) CopyBack(cmd);
                return result;
            }
            catch (MySqlException e)
            {
                throw new SqlException(e);
            }
            finally
            {
                _running = null;
            }
        }

        private MySqlCommand Build()
        {
            var proc = CommandType == CommandType.StoredProcedure;
            var cmd = new MySqlCommand
            {
                Connection = Connection?.Inner,
                Transaction = Transaction?.Inner,
                CommandTimeout = CommandTimeout,
                CommandType = CommandType,
                CommandText = proc ? TSqlRewriter.ProcName(CommandText) : TSqlRewriter.Rewrite(CommandText),
            };
            foreach (var p in _parameters.Items)
            {
                if (p.Direction == ParameterDirection.ReturnValue) continue;
                // A table-valued parameter goes as the JSON array of its rows, which the procedure
                // reads with JSON_TABLE (db/schema.sql), as the ORM stand-in hands it on too.
                cmd.Parameters.Add(p.Value is DataTable table ? new MySqlParameter(p.ParameterName, JsonConvert.SerializeObject(table)) : p.ToMySql());
            }
            return cmd;
        }

        private void CopyBack(MySqlCommand cmd)
        {
            foreach (var p in _parameters.Items)
            {
                if (p.Direction == ParameterDirection.Output || p.Direction == ParameterDirection.InputOutput)
                    p.Value = cmd.Parameters[p.ParameterName].Value;
                // A MariaDB procedure has no return status; one that ran to its end returns 0 on SQL Server.
                else if (p.Direction == ParameterDirection.ReturnValue)
                    p.Value = 0;
            }
        }
    }
}
