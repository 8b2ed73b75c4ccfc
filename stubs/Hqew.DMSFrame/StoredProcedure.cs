// Stand-in for the Hqew.DMSFrame ORM, written from its callers: stored procedures and the small
// generic data access class. A parameter class names its procedure with [StoredProcedureMapping]
// (else its class name); the procedure's declared parameters are filled from the properties of the
// same name (or ColumnMapping name) and run as CALL. OUT/INOUT values are copied back. A DataTable
// value (table-valued parameter on SQL Server) is passed as JSON text.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Hqew.DMSFrame.DAL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity.ExpressionClips;
using MySqlConnector;

namespace Hqew.DMSFrame.Access
{
    public class StoredProcedureHandler
    {
        /// <summary>The first column of the first row as text (or, when none, the first OUT value); null and err set on failure.</summary>
        public string ExecuteScalar(BaseEntity param, ref string err)
        {
            try
            {
                return Run(param, (cmd, outs) =>
                {
                    var value = cmd.ExecuteScalar();
                    if (value == null || value is DBNull) value = outs.Select(o => o.Value).FirstOrDefault(v => v != null && !(v is DBNull));
                    return value == null || value is DBNull ? null : Convert.ToString(value);
                });
            }
            catch (Exception ex)
            {
                err = ex.Message;
                return null;
            }
        }

        /// <summary>Runs the procedure; false with msg set when it fails.</summary>
        public bool ExecuteNoQuery(BaseEntity param, ref string msg)
        {
            try
            {
                Run(param, (cmd, outs) => cmd.ExecuteNonQuery());
                return true;
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return false;
            }
        }

        /// <summary>The rows of the procedure's result, bound to T by column or property name.</summary>
        public List<T> GetList<T>(BaseEntity param) where T : new()
        {
            return Run(param, (cmd, outs) =>
            {
                var map = EntityMap.Of(typeof(T));
                var list = new List<T>();
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read()) list.Add(map.Read<T>(reader));
                return list;
            });
        }

        /// <summary>As GetList, wrapped with its count; null and msg set when it fails.</summary>
        public ConditionResult<T> GetList<T>(BaseEntity param, out string msg) where T : new()
        {
            msg = string.Empty;
            try
            {
                var list = GetList<T>(param);
                return new ConditionResult<T> { ResultList = list, TotalCount = list.Count };
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return null;
            }
        }

        // The declared parameters (name, mode) of each procedure, read from the database once.
        private static readonly ConcurrentDictionary<string, List<KeyValuePair<string, string>>> Declared = new ConcurrentDictionary<string, List<KeyValuePair<string, string>>>();

        private static List<KeyValuePair<string, string>> Parameters(MySqlConnection conn, string name)
        {
            var declared = new List<KeyValuePair<string, string>>();
            using (var meta = new MySqlCommand("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @name AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0 ORDER BY ORDINAL_POSITION", conn))
            {
                meta.Parameters.AddWithValue("@name", name);
                using (var reader = meta.ExecuteReader())
                    while (reader.Read()) declared.Add(new KeyValuePair<string, string>(reader.GetString(0), reader.GetString(1)));
            }
            return declared;
        }

        private static TResult Run<TResult>(BaseEntity param, Func<MySqlCommand, List<MySqlParameter>, TResult> run)
        {
            var type = param.GetType();
            var name = type.GetCustomAttribute<StoredProcedureMappingAttribute>(true)?.Name ?? type.Name;
            var map = EntityMap.Of(type);
            using (var conn = GeneralDAL.Open())
            {
                var declared = Declared.GetOrAdd(name, n => Parameters(conn, n));
                using (var cmd = new MySqlCommand(name, conn) { CommandType = CommandType.StoredProcedure })
                {
                    var outs = new List<MySqlParameter>();
                    var columns = new Dictionary<MySqlParameter, ColumnMap>();
                    foreach (var p in declared)
                    {
                        var col = map.Find(p.Key);
                        var parameter = new MySqlParameter("@" + p.Key, SqlTranslator.DbValue(col?.Property.GetValue(param)))
                        {
                            Direction = p.Value == "OUT" ? ParameterDirection.Output : p.Value == "INOUT" ? ParameterDirection.InputOutput : ParameterDirection.Input
                        };
                        cmd.Parameters.Add(parameter);
                        if (parameter.Direction != ParameterDirection.Input) outs.Add(parameter);
                        columns[parameter] = col;
                    }
                    var result = run(cmd, outs);
                    foreach (var o in outs)
                        if (columns[o] != null && columns[o].Property.CanWrite)
                            columns[o].Property.SetValue(param, EntityMap.ConvertTo(o.Value, columns[o].Property.PropertyType));
                    return result;
                }
            }
        }
    }

    /// <summary>Data access for one entity type by example or by primary key.</summary>
    public class DataAccess<T> where T : IEntity, new()
    {
        private readonly GeneralDAL _dal = new GeneralDAL();

        /// <summary>Rows whose columns equal every column set on the example.</summary>
        public List<T> GetList(T example)
        {
            var map = EntityMap.Of(typeof(T));
            var where = new WhereClip<T>();
            foreach (var col in map.Changed(example).Concat(map.Columns.Where(c => c.AutoIncrement && c.Property.GetValue(example) != null)))
                where.AndSql(SqlTranslator.Quote(map.Table) + "." + SqlTranslator.Quote(col.Name) + " <=> " + SqlTranslator.AddArg(where.Args, col.Property.GetValue(example)));
            return _dal.GetList<T>(0, null, where, null);
        }

        public T GetById(object id)
        {
            return _dal.GetByKey<T>(id);
        }

        public int Add(T entity)
        {
            return _dal.Insert(entity, false);
        }

        /// <summary>Writes the set columns to the row with the entity's primary key.</summary>
        public int Update(T entity)
        {
            return _dal.Update(entity, GeneralDAL.EntityKeyWhere(entity));
        }
    }
}
