/*
 * Extension methods on IDbConnection that hand every argument straight to the Dapper package's own
 * SqlMapper. None of them opens, closes, commits or rolls back anything, so connection state and
 * any transaction stay with the caller.
 */
using System.Collections.Generic;
using System.Data;

namespace Beyond.Business.Dapper
{
    /// <summary>
    /// Dapper 扩展方法：Query/Execute/QueryMultiple 交给 Dapper 包，ExecuteWithTrans 在传入的事务中执行
    /// </summary>
    public static class SqlMapper
    {
        public static int Execute(this IDbConnection cnn, string sql, object param = null, IDbTransaction transaction = null, int? commandTimeout = null, CommandType? commandType = null)
        {
            return global::Dapper.SqlMapper.Execute(cnn, sql, param, transaction, commandTimeout, commandType);
        }

        /// <summary>
        /// 在事务中执行命令，返回受影响的行数；提交或回滚由调用方决定
        /// </summary>
        public static int ExecuteWithTrans(this IDbConnection cnn, string sql, object param, IDbTransaction transaction)
        {
            // Only the transaction is added, so Dapper's default timeout and command type apply;
            // the transaction has to belong to cnn.
            return global::Dapper.SqlMapper.Execute(cnn, sql, param, transaction);
        }

        public static IEnumerable<T> Query<T>(this IDbConnection cnn, string sql, object param = null, IDbTransaction transaction = null, bool buffered = true, int? commandTimeout = null, CommandType? commandType = null)
        {
            // With buffered true all rows are read into a list before returning; with false they
            // stream while enumerated.
            return global::Dapper.SqlMapper.Query<T>(cnn, sql, param, transaction, buffered, commandTimeout, commandType);
        }

        public static global::Dapper.SqlMapper.GridReader QueryMultiple(this IDbConnection cnn, string sql, object param = null, IDbTransaction transaction = null, int? commandTimeout = null, CommandType? commandType = null)
        {
            return global::Dapper.SqlMapper.QueryMultiple(cnn, sql, param, transaction, commandTimeout, commandType);
        }
    }
}
