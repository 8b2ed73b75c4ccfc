// Stand-in for the Hqew.DMSFrame ORM, written from its callers: the data access layer. It writes
// MariaDB SQL from the mapping and the clips (backquoted names, every value a parameter) and runs
// it through MySqlConnector on the "DefaultValue" connection string.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Hqew.DMSFrame.Config.TableConfig;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using MySqlConnector;

namespace Hqew.DMSFrame.DAL
{
    public class GeneralDAL
    {
        /// <summary>The first matching row in the default order, or null.</summary>
        public T Get<T>(ColumnsClip<T> columns, WhereClip<T> where, OrderByClip<T> orderBy) where T : IEntity, new()
        {
            return Query<T>(Select(columns, where, orderBy, 1, 0)).FirstOrDefault();
        }

        /// <summary>Matching rows; top &gt; 0 is the row limit, 0 or less means all rows.</summary>
        public List<T> GetList<T>(int top, ColumnsClip<T> columns, WhereClip<T> where, OrderByClip<T> orderBy) where T : IEntity, new()
        {
            return Query<T>(Select(columns, where, orderBy, top, 0));
        }

        /// <summary>Rows of page pageIndex (from 1; 0 is also the first page) of pageSize rows; pageSize 0 means all rows.</summary>
        internal List<T> GetList<T>(ColumnsClip<T> columns, WhereClip<T> where, OrderByClip<T> orderBy, int pageSize, int pageIndex) where T : IEntity, new()
        {
            return Query<T>(Select(columns, where, orderBy, pageSize, pageSize > 0 && pageIndex > 1 ? (pageIndex - 1) * pageSize : 0));
        }

        /// <summary>
        /// One page (pageIndex counted from 1; 0 is also the first page). A positive totalCount from
        /// the caller is passed through; otherwise the matching rows are counted.
        /// </summary>
        internal ConditionResult<T> GetPage<T>(ColumnsClip<T> columns, WhereClip<T> where, OrderByClip<T> orderBy, int pageSize, int pageIndex, int totalCount) where T : IEntity, new()
        {
            return new ConditionResult<T>
            {
                ResultList = GetList(columns, where, orderBy, pageSize, pageIndex),
                TotalCount = totalCount > 0 ? totalCount : Count(where)
            };
        }

        internal int Count<T>(WhereClip<T> where)
        {
            var part = new SqlPart();
            part.Sql = "SELECT COUNT(*) FROM " + From(EntityMap.Of(typeof(T)), where) + Where(where, part);
            return Convert.ToInt32(Scalar(part));
        }

        internal T GetByKey<T>(object key) where T : IEntity, new()
        {
            return Get<T>(null, KeyWhere<T>(key), null);
        }

        internal DateTime Now()
        {
            return Convert.ToDateTime(Scalar(new SqlPart { Sql = "SELECT NOW()" }));
        }

        /// <summary>Inserts; returns the generated key where the table has one, else the affected rows (with returnId the entity's key; 0 on failure).</summary>
        internal int Insert<T>(T entity, bool returnId)
        {
            using (var conn = Open())
            using (var cmd = Command(conn, InsertSql(entity), null))
            {
                var rows = cmd.ExecuteNonQuery();
                if (rows > 0 && cmd.LastInsertedId > 0) return (int)cmd.LastInsertedId;
                return returnId && rows > 0 ? KeyValue(entity) : rows;
            }
        }

        internal int Update<T>(T entity, WhereClip<T> where, IEnumerable<string> onlyColumns = null)
        {
            var part = UpdateSql(entity, where, onlyColumns);
            return part == null ? 0 : Execute(part);
        }

        internal int Delete<T>(WhereClip<T> where)
        {
            return Execute(DeleteSql(where));
        }

        internal static WhereClip<T> KeyWhere<T>(object key)
        {
            var map = EntityMap.Of(typeof(T));
            var col = map.Key ?? throw new InvalidOperationException(typeof(T).Name + " has no PrimaryKey in its TableMapping.");
            var where = new WhereClip<T>();
            where.AndSql(SqlTranslator.Quote(map.Table) + "." + SqlTranslator.Quote(col.Name) + " = " + SqlTranslator.AddArg(where.Args, key));
            return where;
        }

        internal static WhereClip<T> EntityKeyWhere<T>(T entity)
        {
            var col = EntityMap.Of(typeof(T)).Key ?? throw new InvalidOperationException(typeof(T).Name + " has no PrimaryKey in its TableMapping.");
            return KeyWhere<T>(col.Property.GetValue(entity));
        }

        private static int KeyValue(object entity)
        {
            var value = EntityMap.Of(entity.GetType()).Key?.Property.GetValue(entity);
            try { return value == null ? 1 : Convert.ToInt32(value); }
            catch (Exception) { return 1; }
        }

        internal static SqlPart InsertSql<T>(T entity)
        {
            var map = EntityMap.Of(entity.GetType());
            var part = new SqlPart();
            var cols = map.Changed(entity);
            part.Sql = "INSERT INTO " + SqlTranslator.Quote(map.Table) + " (" + string.Join(", ", cols.Select(c => SqlTranslator.Quote(c.Name)))
                + ") VALUES (" + string.Join(", ", cols.Select(c => SqlTranslator.AddArg(part.Args, c.Property.GetValue(entity)))) + ")";
            return part;
        }

        /// <summary>UPDATE of the set columns (or the named ones); null when there is nothing to write.</summary>
        internal static SqlPart UpdateSql<T>(T entity, WhereClip<T> where, IEnumerable<string> onlyColumns = null)
        {
            var map = EntityMap.Of(typeof(T));
            var cols = onlyColumns == null ? map.Changed(entity)
                : onlyColumns.Select(map.Find).Where(c => c != null && !c.AutoIncrement).Distinct().ToList();
            if (cols.Count == 0) return null;
            var part = new SqlPart();
            var set = string.Join(", ", cols.Select(c => SqlTranslator.Quote(map.Table) + "." + SqlTranslator.Quote(c.Name) + " = " + SqlTranslator.AddArg(part.Args, c.Property.GetValue(entity))));
            part.Sql = "UPDATE " + From(map, where) + " SET " + set + Where(where, part);
            return part;
        }

        internal static SqlPart DeleteSql<T>(WhereClip<T> where)
        {
            var map = EntityMap.Of(typeof(T));
            var part = new SqlPart();
            part.Sql = "DELETE " + SqlTranslator.Quote(map.Table) + " FROM " + From(map, where) + Where(where, part);
            return part;
        }

        private static SqlPart Select<T>(ColumnsClip<T> columns, WhereClip<T> where, OrderByClip<T> orderBy, int limit, int offset)
        {
            var map = EntityMap.Of(typeof(T));
            var part = new SqlPart();
            var joined = where != null && where.Joins.Count > 0;
            var cols = columns != null && columns.Columns.Count > 0 ? string.Join(", ", columns.Columns) : SqlTranslator.Quote(map.Table) + ".*";
            var sql = "SELECT " + (joined ? "DISTINCT " : "") + cols + " FROM " + From(map, where) + Where(where, part);
            var order = orderBy != null && orderBy.Items.Count > 0 ? string.Join(", ", orderBy.Items) : map.DefaultOrderBy;
            if (!string.IsNullOrWhiteSpace(order))
            {
                // DefaultOrderBy is raw text (" ID Desc"); with a join its bare column is tied to the main table.
                var simple = Regex.Match(order, @"^\s*(\w+)\s*(asc|desc)?\s*$", RegexOptions.IgnoreCase);
                if (joined && simple.Success) order = SqlTranslator.Quote(map.Table) + "." + SqlTranslator.Quote(simple.Groups[1].Value) + " " + simple.Groups[2].Value;
                sql += " ORDER BY " + order.Trim();
            }
            if (limit > 0) sql += " LIMIT " + limit + (offset > 0 ? " OFFSET " + offset : "");
            part.Sql = sql;
            return part;
        }

        private static string From<T>(EntityMap map, WhereClip<T> where)
        {
            var from = SqlTranslator.Quote(map.Table);
            if (where == null) return from;
            foreach (var join in where.Joins)
                from += " INNER JOIN " + SqlTranslator.Quote(EntityMap.Of(join.Type).Table) + " ON " + (join.On ?? "1=1");
            return from;
        }

        private static string Where<T>(WhereClip<T> where, SqlPart part)
        {
            if (where == null || where.Sql == null) return "";
            part.Args.AddRange(where.Args);
            return " WHERE " + where.Sql;
        }

        internal static MySqlConnection Open()
        {
            var conn = new MySqlConnection(TableConfigCollection.ConnectString());
            conn.Open();
            return conn;
        }

        internal static MySqlCommand Command(MySqlConnection conn, SqlPart part, MySqlTransaction tran)
        {
            var cmd = new MySqlCommand(part.Sql, conn, tran);
            foreach (var arg in part.Args)
                if (!cmd.Parameters.Contains(arg.Key)) cmd.Parameters.AddWithValue(arg.Key, arg.Value);
            return cmd;
        }

        internal static List<T> Query<T>(SqlPart part) where T : new()
        {
            var map = EntityMap.Of(typeof(T));
            var list = new List<T>();
            using (var conn = Open())
            using (var cmd = Command(conn, part, null))
            using (var reader = cmd.ExecuteReader())
                while (reader.Read()) list.Add(map.Read<T>(reader));
            return list;
        }

        internal static int Execute(SqlPart part)
        {
            using (var conn = Open())
            using (var cmd = Command(conn, part, null))
                return cmd.ExecuteNonQuery();
        }

        private static object Scalar(SqlPart part)
        {
            using (var conn = Open())
            using (var cmd = Command(conn, part, null))
                return cmd.ExecuteScalar();
        }
    }
}
