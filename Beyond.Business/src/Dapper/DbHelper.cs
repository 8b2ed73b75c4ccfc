/*
 * Static database helpers that resolve one connection string from the "DefaultValue" table
 * configuration on every call. The DataTable and DataSet methods fill results through SQLHelper.
 * The generic methods open their own connection and run Query or Execute extension calls on it.
 * Get, GetList, SqlDapper and GetPageList all go through RunSql, which creates, opens and disposes
 * a connection around one delegate. No connection or state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MariaDbSqlClient;
using System.Linq;
using QUADARIO.EntityDto;
using Hqew.DMSFrame.AccessFacade.DBAccessFacade;

namespace Beyond.Business.Dapper
{
    /// <summary>
    /// 数据库访问辅助类
    /// </summary>
    public static class DbHelper
    {
        public static string GetConnectString()
        {
            string strCon = "";
            string tableName = "DefaultValue";
            // Only the first block of the configuration is read. A missing configuration or an
            // empty connect string raises an exception naming the table, so callers never get an
            // empty string back.
            var table = DBAccessFacade.TableConfigs.GetTableConfig(tableName);

            if (table != null)
                strCon = table.Blocks[0].ConnectString;

            //添加连接为空的异常

            if (string.IsNullOrEmpty(strCon))
            {
                throw new Exception("数据库连接错误. TableName :" + tableName);
            }
            return strCon;
        }

        //获取数据集
        public static DataTable GetDataTable(string sql)
        {
            var ds = GetDataSet(sql);
            // Returns the first table, or null when the adapter gives back no DataSet or a DataSet
            // with no tables.
            return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        //获取带参数数据集
        public static DataTable GetDataTable(string sql, params SqlParameter[] commandParameters)
        {
            // Same as the overload above, with the parameters passed through to the adapter.
            var ds = GetDataSet(sql, commandParameters);
            return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }


        //获取数据集
        public static DataSet GetDataSet(string sql)
        {
            string connectionString = GetConnectString();
            if (string.IsNullOrEmpty(connectionString)) throw new ArgumentNullException("connectionString");
            return SQLHelper.ExecuteAdapter(connectionString, CommandType.Text, sql, "dataset", null);
        }

        //获取带参数数据集
        public static DataSet GetDataSet(string sql, params SqlParameter[] commandParameters)
        {
            string connectionString = GetConnectString();
            if (string.IsNullOrEmpty(connectionString)) throw new ArgumentNullException("connectionString");
            return SQLHelper.ExecuteAdapter(connectionString, CommandType.Text, sql, "dataset", commandParameters);
        }


        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public static int ExecuteSql(string sql, object param)
        {
            string connection = GetConnectString();
            using (var conn = new SqlConnection(connection))
            {
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }
                // The using block disposes the connection as soon as Execute returns its integer
                // result.
                return conn.Execute(sql, param);
            }
        }

        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public static int ExecuteSqlWithTrans(string sql, object param)
        {
            var result = 0;
            string connection = GetConnectString();
            using (var conn = new SqlConnection(connection))
            {
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }
                IDbTransaction transaction = conn.BeginTransaction();
                result = conn.ExecuteWithTrans(sql, param, transaction);
                return result;
            }
        }

        #region 方法二 使用委托方式操作数据库

        /// <summary>
        /// 执行sql脚本
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="action"></param>
        /// <returns></returns>
        public static T RunSql<T>(Func<DbConnection, T> action)
        {
            // Each call builds a new connection from the configured string.
            string connection = GetConnectString();
            using (var conn = new SqlConnection(connection))
            {
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }
                // The delegate's result is used by callers after the using block has disposed the
                // connection, so whatever the delegate returns must not still need the connection
                // to be read.
                return action(conn);
            }
        }

        #endregion

        #region 方法一(根据具体的实体操作)

        /// <summary>
        /// 获取执行结果
        /// </summary>
        /// <typeparam name="T">返回的数据实体类型</typeparam>
        /// <param name="sql">sql语句</param>
        /// <returns>返回的数据</returns>
        public static T Get<T>(string sql)
        {
            return Get<T>(sql, null);
        }


        /// <summary>
        /// 获取查询结果的第一个对象
        /// </summary>
        /// <typeparam name="T">返回第一个对象</typeparam>
        /// <param name="sql">查询语句</param>
        /// <param name="param">参数信息</param>
        /// <returns>来自Dapper的扩展方法，IDbconnection的</returns>
        public static T Get<T>(string sql, object param)
        {
            // Takes the first row, or default(T) when the query yields no rows or RunSql returns
            // null. For example, zero rows with a class type T gives null.
            var result = RunSql(conn => conn.Query<T>(sql, param));
            return result == null ? default(T) : result.FirstOrDefault();
        }

        /// <summary>
        /// 获取实体集合
        /// </summary>
        /// <typeparam name="T">返回的实体类型</typeparam>
        /// <param name="sql">获取sql语句</param>
        /// <returns>实体集合</returns>
        public static List<T> GetList<T>(string sql)
        {
            return GetList<T>(sql, null);
        }

        /// <summary>
        /// 根据查询参数获取实体集合
        /// </summary>
        /// <typeparam name="T">返回的实体类型</typeparam>
        /// <param name="sql">绝对语句</param>
        /// <param name="param">查询参数实体</param>
        /// <returns>实体集合</returns>
        public static List<T> GetList<T>(string sql, object param)
        {
            var result = RunSql(conn => (conn.Query<T>(sql, param)));
            // A null result gives null. Otherwise the rows are copied into a new list, so a query
            // with no rows gives an empty list, not null.
            return result == null ? null : result.ToList();
        }

        /// <summary>
        /// 按sql语句取实体集合（无参数）
        /// </summary>
        public static List<T> SqlDapper<T>(string sql)
        {
            return GetList<T>(sql, null);
        }

        #endregion

        public static TupleData<List<T>, int> GetPageList<T>(string sql)
        {
            return GetPageList<T>(sql, null);
        }

        /// <summary>
        /// Expects sql to return two result sets, in order: the page rows, then a single integer
        /// total.
        /// </summary>
        public static TupleData<List<T>, int> GetPageList<T>(string sql, object param)
        {
            List<T> t = null;
            int total = 0;
            // t and total are captured by the lambda and set inside it, so both are available
            // after RunSql returns.
            t = RunSql(conn =>
            {
                using (var multi = conn.QueryMultiple(sql, param))
                {
                    // The rows must be read before the count, because QueryMultiple hands out the
                    // result sets in the order the SQL produces them.
                    t = multi.Read<T>().ToList();
                    // If the second result set is empty, FirstOrDefault gives 0 and the total
                    // stays 0.
                    total = multi.Read<int>().FirstOrDefault();
                };
                return t;
            });
            // Item1 holds the page rows and Item2 holds the total count.
            return new TupleData<List<T>, int>()
            {
                Item1 = t,
                Item2 = total,
            };
        }
    }
}
