using System.Data;
using System.Data.Common;
using MariaDbSqlClient;

namespace Beyond.Business.Data
{
    using Beyond.Business.Dapper;

    /// <summary>
    /// Sql辅助类
    /// </summary>
    public static class CommonSqlHelper
    {
        /// <summary>
        /// Every helper in this class uses the main database's connection string (DefaultValue)
        /// rather than table configuration.
        /// </summary>
        private static string _connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["DefaultValue"].ConnectionString;
        /// <summary>
        /// 执行SQL语句查询
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <param name="parameters">查询参数</param>
        /// <returns>查询数据集</returns>
        public static DataSet ExecuteDataset(string commandText, params SqlParameter[] parameters)
        {
            // The command text is run as raw SQL text, like the other helpers.
            return SQLHelper.ExecuteAdapter(_connectionString, CommandType.Text, commandText, "DataSet", parameters);
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <param name="parameters">查询参数</param>
        /// <returns>影响的行数</returns>
        public static int ExecuteNonQuery(string commandText, params SqlParameter[] parameters)
        {
            return SQLHelper.ExecuteNonQuery(_connectionString, CommandType.Text, commandText, parameters);
        }

        /// <summary>
        /// 执行SQL语句查询(简单读取数据工具)
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <param name="parameters">查询参数</param>
        /// <returns>读取结果集</returns>
        public static SqlDataReader ExecuteReader(string commandText, params SqlParameter[] parameters)
        {
            // The returned reader is left open; the caller must dispose it to release the
            // underlying connection.
            return SQLHelper.ExecuteReader(_connectionString, CommandType.Text, commandText, parameters);
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="commandText">SQL语句</param>
        /// <param name="parameters">查询参数</param>
        /// <returns>执行结果首行的首列值</returns>
        public static object ExecuteScalar(string commandText, params SqlParameter[] parameters)
        {
            return SQLHelper.ExecuteScalar(_connectionString, CommandType.Text, commandText, parameters);
        }

        /// <summary>
        /// The destination table for the bulk insert is taken from the DataTable passed in.
        /// </summary>
        public static void ExecuteBulkCopy(DataTable dt)
        {
            SQLHelper.ExecuteBulkInsert(_connectionString, dt);
        }
    }
}
