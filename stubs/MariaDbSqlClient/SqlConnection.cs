// Stands in for System.Data.SqlClient.SqlConnection: a DbConnection (so Dapper works on it) that hands
// on to MariaDB through MySqlConnector. The SQL Server style connection string the code passes
// (Data Source=..;Initial Catalog=..;User ID=..;Password=..) is mapped to MySqlConnector's keys.
using System;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace MariaDbSqlClient
{
    public sealed class SqlConnection : DbConnection
    {
        private string _connectionString;

        internal MySqlConnection Inner { get; } = new MySqlConnection();

        public SqlConnection()
        {
        }

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get => _connectionString;
            // The getter always returns the string exactly as it was set, password included, even
            // after Open; SqlClient drops the password from it once the connection opens, unless
            // Persist Security Info is set.
            set { _connectionString = value; Inner.ConnectionString = Map(value); }
        }

        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;

        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);

        public override void Open()
        {
            try { Inner.Open(); }
            catch (MySqlException e) { throw new SqlException(e); }
        }

        public override void Close() => Inner.Close();

        public new SqlTransaction BeginTransaction() => BeginTransaction(IsolationLevel.Unspecified);

        public new SqlTransaction BeginTransaction(IsolationLevel iso) => new SqlTransaction(this, Inner.BeginTransaction(iso));

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => BeginTransaction(isolationLevel);

        protected override DbCommand CreateDbCommand() => new SqlCommand { Connection = this };

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>SQL Server keys MySqlConnector does not know are dropped (integrated security,
        /// MARS, encryption ..), "host,port" is split.</summary>
        internal static string Map(string connectionString)
        {
            var source = new DbConnectionStringBuilder { ConnectionString = connectionString ?? "" };
            var target = new MySqlConnectionStringBuilder();
            foreach (string key in source.Keys)
            {
                var value = Convert.ToString(source[key]);
                switch (key.Replace(" ", "").ToLowerInvariant())
                {
                    case "datasource":
                    case "server":
                    case "address":
                    case "addr":
                    case "networkaddress":
                        if (value.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)) value = value.Substring(4);
                        var comma = value.IndexOf(',');
                        if (comma > 0) { target.Port = uint.Parse(value.Substring(comma + 1).Trim()); value = value.Substring(0, comma); }
                        target.Server = value.Trim();
                        break;
                    // These SQL Server settings are dropped and have no effect here, so Integrated
                    // Security requests no Windows login and Encrypt asks for nothing, unlike
                    // SqlClient, which acts on them.
                    case "integratedsecurity":
                    case "trusted_connection":
                    case "multipleactiveresultsets":
                    case "encrypt":
                    case "trustservercertificate":
                    case "packetsize":
                    case "workstationid":
                    case "wsid":
                    case "asynchronousprocessing":
                    case "async":
                    case "applicationintent":
                    case "multisubnetfailover":
                    case "currentlanguage":
                    case "language":
                    case "enlist":
                    case "failoverpartner":
                    case "loadbalancetimeout":
                        break;
                    default:
                        target[key] = value;
                        break;
                }
            }
            return target.ConnectionString;
        }
    }
}
