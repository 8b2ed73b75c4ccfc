/*
 * Wraps the MariaDbSqlClient command, reader, adapter and bulk-copy types in static helpers that
 * run one SQL statement or stored procedure. Every execute method builds a fresh command with a
 * 60-second timeout and passes it through PrepareCommand, which opens the connection if needed,
 * attaches any transaction and filters the parameters. Overloads that take a connection string
 * create and close their own connection. Overloads that take a connection or transaction leave it
 * open for the caller. A process-wide parameter cache lets callers store a parameter array once
 * and get independent clones of it later.
 */
using System;
using System.Collections;
using System.Data;
using MariaDbSqlClient;

namespace Beyond.Business.Dapper
{
    public static class SQLHelper
    {
        /// <summary>
        /// Cache of parameter arrays keyed by caller-chosen strings, shared by every caller in the
        /// process; the synchronized wrapper lets concurrent threads read and write it.
        /// </summary>
        private static Hashtable parmCache = Hashtable.Synchronized(new Hashtable());

        /// <summary>
        /// 返回执行命令执行所影响的行数
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <param name="cmdType">sql类型</param>
        /// <param name="cmdText">sql语句</param>
        /// <param name="commandParameters">参数</param>
        /// <returns>执行所受影响的行数</returns>
        public static int ExecuteNonQuery(SqlConnection connection, CommandType cmdType,
            string cmdText, params SqlParameter[] commandParameters)
        {
            // The connection belongs to the caller: PrepareCommand opens it if it is closed, and
            // it stays open after this method returns.
            var cmd = new SqlCommand { CommandTimeout = 60 };
            PrepareCommand(cmd, connection, null, cmdType, cmdText, commandParameters);
            var val = cmd.ExecuteNonQuery();
            // Empties the command's collection so the caller's parameter objects, which may come
            // from the cache, are no longer held by this command.
            cmd.Parameters.Clear();
            return val;
        }

        /// <summary>
        /// 返回执行命令执行所影响的行数
        /// </summary>
        /// <param name="connectionString">数据库连接字符串</param>
        /// <param name="cmdType">sql类型</param>
        /// <param name="cmdText">sql语句</param>
        /// <param name="commandParameters">参数</param>
        /// <returns>执行所受影响的行数</returns>
        public static int ExecuteNonQuery(string connectionString, CommandType cmdType,
            string cmdText, params SqlParameter[] commandParameters)
        {
            var cmd = new SqlCommand { CommandTimeout = 60 };
            // The using block closes the connection whether the statement succeeds or throws, so
            // any output values must be read before returning.
            using (var conn = new SqlConnection(connectionString))
            {
                PrepareCommand(cmd, conn, null, cmdType, cmdText, commandParameters);
                var val = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return val;
            }
        }

        /// <summary>
        /// 返回执行命令执行所影响的行数
        /// </summary>
        /// <param name="trans">sqlsql事务</param>
        /// <param name="cmdType">sql类型</param>
        /// <param name="cmdText">sql语句</param>
        /// <param name="commandParameters">参数</param>
        /// <returns>执行所受影响的行数</returns>
        public static int ExecuteNonQuery(SqlTransaction trans, CommandType cmdType,
            string cmdText, params SqlParameter[] commandParameters)
        {
            var cmd = new SqlCommand { CommandTimeout = 60 };
            // The command runs on the transaction's own connection and is enlisted in it;
            // committing or rolling back is left to the caller.
            PrepareCommand(cmd, trans.Connection, trans, cmdType, cmdText, commandParameters);
            var val = cmd.ExecuteNonQuery();
            cmd.Parameters.Clear();
            return val;
        }

        /// <summary>
        /// 返回执行命令执行所影响的行数
        /// </summary>
        /// <param name="connectionString">数据库连接字符串</param>
        /// <param name="cmdType">sql类型</param>
        /// <param name="cmdText">sql语句</param>
        /// <param name="returnValue">返回参数值</param>
        /// <param name="commandParameters">参数</param>
        /// <returns>执行所受影响的行数</returns>
        public static int ExecuteNonQuery(string connectionString, CommandType cmdType,
            string cmdText, out int returnValue, params SqlParameter[] commandParameters)
        {
            var cmd = new SqlCommand { CommandTimeout = 60 };
            using (var conn = new SqlConnection(connectionString))
            {
                PrepareCommand(cmd, conn, null, cmdType, cmdText, commandParameters);
                // Added after PrepareCommand because its filter would drop a ReturnValue-direction
                // parameter; this is how a stored procedure's RETURN value is captured.
                cmd.Parameters.Add("@RETURN_VALUE", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                var val = cmd.ExecuteNonQuery();
                // Read after execution and before Clear, while the parameter is still in the
                // collection.
                returnValue = Convert.ToInt32(cmd.Parameters["@RETURN_VALUE"].Value);
                cmd.Parameters.Clear();
                return val;
            }
        }

        /// <summary>
        /// 获取相应的数据库SQL命令的SqlDataReader.
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <param name="cmdType">sql类型</param>
        /// <param name="cmdText">sql语句</param>
        /// <param name="commandParameters">参数</param>
        /// <returns>DataReader结果集</returns>
        public static SqlDataReader ExecuteReader(SqlConnection connection, CommandType cmdType,
            string cmdText, params SqlParameter[] commandParameters)
        {
            var cmdCommand = new SqlCommand { CommandTimeout = 60 };
            PrepareCommand(cmdCommand, connection, null, cmdType, cmdText, commandParameters);
            // The reader keeps the caller's connection busy; the caller must close the reader
            // before reusing the connection.
            var reader = cmdCommand.ExecuteReader();
            cmdCommand.Parameters.Clear();
            return reader;
        }

        /// <summary>
        /// 获取相应的数据库SQL命令的SqlDataReader.
        /// </summary>
        /// <param name="connectionString">数据库连接字符串</param>
        /// <param name="cmdType">sql类型</param>
        /// <param name="cmdText">sql语句</param>
        /// <param name="commandParameters">参数</param>
        /// <returns>DataReader结果集</returns>
        public static SqlDataReader ExecuteReader(string connectionString, CommandType cmdType,
            string cmdText, params SqlParameter[] commandParameters)
        {
            var cmd = new SqlCommand();
            var conn = new SqlConnection(connectionString);
            cmd.CommandTimeout = 60;
            try
            {
                PrepareCommand(cmd, conn, null, cmdType, cmdText, commandParameters);
                // CloseConnection ties the new connection's lifetime to the reader, so disposing
                // the returned reader is the only thing that closes it.
                var rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                cmd.Parameters.Clear();
                return rdr;
            }
            catch
            {
                // On a failed prepare or execute no reader exists to close the connection, so it
                // is closed here before the exception propagates.
                conn.Close();
                throw;
            }
        }

        /// <summary>
        /// 执行数据并返回结果集中的第一行第一列.
        /// </summary>
        /// <param name="connectionString">数据库连接字符串</param>
        /// <param name="cmdType">sql类型</param>
        /// <param name="cmdText">sql语句</param>
        /// <param name="commandParameters">参数</param>
        /// <returns>结果集中的第一行第一列</returns>
        public static object ExecuteScalar(string connectionString, CommandType cmdType,
            string cmdText, params SqlParameter[] commandParameters)
        {
            var cmd = new SqlCommand { CommandTimeout = 60 };
            using (var connection = new SqlConnection(connectionString))
            {
                PrepareCommand(cmd, connection, null, cmdType, cmdText, commandParameters);
                // Only the first column of the first row is returned; any other rows or columns
                // are ignored.
                var val = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                return val;
            }
        }

        /// <summary>
        /// 执行数据并返回结果集中的第一行第一列.
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <param name="cmdType">sql类型</param>
        /// <param name="cmdText">sql语句</param>
        /// <param name="commandParameters">参数</param>
        /// <returns>结果集中的第一行第一列</returns>
        public static object ExecuteScalar(SqlConnection connection, CommandType cmdType,
            string cmdText, params SqlParameter[] commandParameters)
        {
            var cmd = new SqlCommand { CommandTimeout = 60 };
            PrepareCommand(cmd, connection, null, cmdType, cmdText, commandParameters);
            var val = cmd.ExecuteScalar();
            cmd.Parameters.Clear();
            return val;
        }

        #region 缓存

        /// <summary>
        /// 缓存参数数组
        /// </summary>
        /// <param name="cacheKey">参数缓存键值</param>
        /// <param name="commandParameters">被缓存的参数</param>
        public static void CacheParameters(string cacheKey, params SqlParameter[] commandParameters)
        {
            // An existing entry under the same key is replaced. The array itself is stored, so
            // later changes to its elements by the caller show up in the cache.
            parmCache[cacheKey] = commandParameters;
        }

        /// <summary>
        /// 获取被缓存的参数
        /// </summary>
        /// <param name="cacheKey">用于查找参数的KEY值</param>
        /// <returns>参数数组</returns>
        public static SqlParameter[] GetCachedParameters(string cacheKey)
        {
            // Yields null for an unknown key, and the method returns null.
            var cachedParms = (SqlParameter[])parmCache[cacheKey];

            if (cachedParms == null)
                return null;

            var clonedParms = new SqlParameter[cachedParms.Length];

            // Each parameter is cloned, so callers can set values on the returned array without
            // changing the cached originals. Repeated calls return separate arrays.
            for (int i = 0, j = cachedParms.Length; i < j; i++)
                clonedParms[i] = (SqlParameter)((ICloneable)cachedParms[i]).Clone();

            return clonedParms;
        }


        #endregion 缓存结束

        #region 私有方法

        /// <summary>
        /// Shared setup for every execute method. It opens the connection only when it is not
        /// already open, sets text, type and optional transaction, then copies parameters
        /// selectively. For example, an Input parameter whose Value is null is skipped, an Input
        /// parameter whose Value is DBNull.Value is kept, Output parameters are always kept, and
        /// ReturnValue parameters are dropped.
        /// </summary>
        private static void PrepareCommand(SqlCommand cmd, SqlConnection conn, SqlTransaction trans, CommandType cmdType, string cmdText, SqlParameter[] cmdParms)
        {
            //判断数据库连接状态
            if (conn.State != ConnectionState.Open)
                conn.Open();

            cmd.Connection = conn;
            cmd.CommandText = cmdText;//CommandText参数设为存储过程名字

            if (trans != null)
                cmd.Transaction = trans;

            cmd.CommandType = cmdType;

            if (cmdParms != null)
            {
                foreach (var parameter in cmdParms)
                {
                    // A parameter is added when it has Input or InputOutput direction and a
                    // non-null Value, or when it has Output direction. Any other parameter is
                    // silently left off the command.
                    if (((parameter.Direction == ParameterDirection.InputOutput ||
                        parameter.Direction == ParameterDirection.Input) &&
                        (parameter.Value != null)) || parameter.Direction == ParameterDirection.Output)
                        cmd.Parameters.Add(parameter);
                }
            }
        }
        #endregion 私有方法结束

        public static DataSet ExecuteAdapter(string connectionString, CommandType cmdType,
            string cmdText, string tableName, params SqlParameter[] commandParameters)
        {
            var cmd = new SqlCommand { CommandTimeout = 60 };
            using (var conn = new SqlConnection(connectionString))
            {
                var sqlDataSet = new DataSet();

                // The connection is opened here, so PrepareCommand's state check finds it open and
                // does not open it again.
                conn.Open();

                var sqlAdapter = new SqlDataAdapter();
                PrepareCommand(cmd, conn, null, cmdType, cmdText, commandParameters);
                sqlAdapter.SelectCommand = cmd;

                // Results go into a table named by tableName inside a new DataSet, which stays
                // usable after the connection closes.
                sqlAdapter.Fill(sqlDataSet, tableName);
                cmd.Parameters.Clear();

                return sqlDataSet;
            }
        }

        public static DataSet ExecuteAdapter(string connectionString, CommandType cmdType,
            string cmdText, string tableName, out int totalRecords, params SqlParameter[] commandParameters)
        {
            var cmd = new SqlCommand { CommandTimeout = 60 };
            using (var conn = new SqlConnection(connectionString))
            {
                var sqlDataSet = new DataSet();

                conn.Open();

                var sqlAdapter = new SqlDataAdapter();
                PrepareCommand(cmd, conn, null, cmdType, cmdText, commandParameters);
                sqlAdapter.SelectCommand = cmd;

                sqlAdapter.Fill(sqlDataSet, tableName);
                // The caller must pass an Output parameter named exactly "@TotalRecords". It is
                // read after Fill and before Clear, which is when the procedure's value is
                // available.
                totalRecords = Convert.ToInt32(sqlAdapter.SelectCommand.Parameters["@" + "TotalRecords"].Value);
                cmd.Parameters.Clear();

                return sqlDataSet;
            }
        }

        /// <summary>
        ///  批量插入(DataSet)
        /// </summary>
        /// <param name="connectionString">数据库连接字符串</param>
        /// <param name="dt">数据表</param>
        public static void ExecuteBulkInsert(string connectionString, DataTable dt)
        {
            // The new connection is opened and closed inside the overload below, so nothing
            // remains open afterwards.
            ExecuteBulkInsert(new SqlConnection(connectionString), dt);
        }

        /// <summary>
        ///  批量插入(DataSet)
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <param name="dt">数据表</param>
        public static void ExecuteBulkInsert(SqlConnection connection, DataTable dt)
        {
            // The connection is opened unconditionally, so a caller-supplied connection must
            // arrive closed.
            connection.Open();
            var trans = connection.BeginTransaction(IsolationLevel.ReadCommitted);
            // KeepIdentity writes the table's own identity values instead of letting the server
            // generate them. The bulk-copy timeout of 3000 is far longer than the 60 used for
            // commands.
            var sqlBulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.KeepIdentity, trans) { BulkCopyTimeout = 3000 };
            try
            {
                //连接数据库，开启事务
                //建立数据对象
                //配置批处理
                sqlBulkCopy.DestinationTableName = dt.TableName;
                // Each column is mapped to a destination column of the same name, so the target
                // table (named by dt.TableName) must have a column for every DataTable column.
                for (var i = 0; i < dt.Columns.Count; i++)
                {
                    sqlBulkCopy.ColumnMappings.Add(dt.Columns[i].ColumnName, dt.Columns[i].ColumnName);
                }
                sqlBulkCopy.WriteToServer(dt);
                // Commits only when every row was written, so the insert is all-or-nothing.
                trans.Commit();
            }
            catch (SqlException)
            {
                //回滚
                //抛出异常堆栈
                trans.Rollback();
                // Only a SqlException triggers the explicit rollback before rethrowing; other
                // exception types skip the rollback and go straight to the finally block.
                throw;
            }
            finally
            {
                //清除对象
                //关闭连接
                sqlBulkCopy.Close();
                trans.Dispose();
                // The connection is closed even when the caller supplied it.
                connection.Close();
            }
        }
    }
}
