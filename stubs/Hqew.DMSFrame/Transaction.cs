// Stand-in for the Hqew.DMSFrame ORM, written from its callers: queued writes committed together.
// Each AddTS/EditTS/RemoveTS builds its statement when it is queued (the entity's values at that
// moment); nothing reaches the database before TransactionScopeHandler.Update, which runs the
// statements in queue order in one transaction, all or nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Hqew.DMSFrame.DAL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Hqew.DMSFrame.Entity
{
    public class TransactionScopeEntity : IDisposable
    {
        internal readonly List<SqlPart> Commands = new List<SqlPart>();
        internal readonly Dictionary<Type, List<object>> Filters = new Dictionary<Type, List<object>>();

        /// <summary>Queues a filter on T, read (ANDed with the other filters on T) by TransactionScopeHandler.GetEntityList.</summary>
        public void Add<T>(WhereClip<T> where)
        {
            if (!Filters.TryGetValue(typeof(T), out var list)) Filters[typeof(T)] = list = new List<object>();
            list.Add(where);
        }

        /// <summary>Drops whatever is still queued.</summary>
        public void Dispose()
        {
            Commands.Clear();
            Filters.Clear();
        }

        /// <summary>Queues an insert of the columns set on the entity.</summary>
        public void AddTS<T>(T entity)
        {
            Commands.Add(GeneralDAL.InsertSql(entity));
        }

        /// <summary>Queues an update of the columns set on the entity; an entity with nothing set queues nothing.</summary>
        public void EditTS<T>(T entity, WhereClip<T> where)
        {
            var part = GeneralDAL.UpdateSql(entity, where);
            if (part != null) Commands.Add(part);
        }

        public void EditTS<T>(T entity, Expression<Func<T, bool>> predicate)
        {
            EditTS(entity, new WhereClip<T>(predicate));
        }

        /// <summary>Queues a delete of every matching row.</summary>
        public void RemoveTS<T>(WhereClip<T> where)
        {
            Commands.Add(GeneralDAL.DeleteSql(where));
        }
    }
}

namespace Hqew.DMSFrame.Access
{
    /// <summary>
    /// Commits a TransactionScopeEntity. The scope is not cleared, so committing it again replays it.
    /// Update comes with a ref and an out message; C# cannot overload on ref/out alone, so the out
    /// form is generic over the scope type (callers write Update(ts, out msg) unchanged).
    /// </summary>
    public class TransactionScopeHandler
    {
        public bool Update(TransactionScopeEntity ts)
        {
            return Commit(ts, out string msg);
        }

        /// <summary>True when every queued statement ran and was committed; otherwise msg holds the error.</summary>
        public bool Update(TransactionScopeEntity ts, ref string msg)
        {
            if (Commit(ts, out string error)) return true;
            msg = error;
            return false;
        }

        /// <summary>As Update(ts, ref msg); msg is empty on success.</summary>
        public bool Update<TScope>(TScope ts, out string msg) where TScope : TransactionScopeEntity
        {
            return Commit(ts, out msg);
        }

        /// <summary>The selector applied to every row that passes all filters queued on T in the scope.</summary>
        public IEnumerable<TResult> GetEntityList<T, TResult>(Expression<Func<T, TResult>> selector, TransactionScopeEntity filter) where T : IEntity, new()
        {
            var where = new WhereClip<T>();
            if (filter.Filters.TryGetValue(typeof(T), out var list))
                foreach (WhereClip<T> clip in list.Cast<WhereClip<T>>())
                    if (clip.Sql != null)
                    {
                        where.Args.AddRange(clip.Args);
                        where.Joins.AddRange(clip.Joins);
                        where.AndSql("(" + clip.Sql + ")");
                    }
            return new GeneralDAL().GetList<T>(0, null, where, null).Select(selector.Compile()).ToList();
        }

        /// <summary>
        /// Page pageIndex (0 and 1 are the first page) of pageSize matching rows. total is the count of
        /// all matching rows when countTotal is set, else the number of rows returned.
        /// </summary>
        public IEnumerable<T> GetEntityListByPage<T>(int pageIndex, int pageSize, out int total, WhereClip<T> where, OrderByClip<T> orderBy, bool countTotal) where T : IEntity, new()
        {
            var dal = new GeneralDAL();
            var rows = dal.GetList<T>(null, where, orderBy, pageSize, pageIndex);
            total = countTotal ? dal.Count(where) : rows.Count;
            return rows;
        }

        /// <summary>Deletes the matching rows at once, outside any scope.</summary>
        public int BatchDelete<T>(WhereClip<T> where) where T : IEntity, new()
        {
            return new GeneralDAL().Delete(where);
        }

        /// <summary>Writes the set columns to the matching rows at once, outside any scope.</summary>
        public int Edit<T>(T entity, WhereClip<T> where) where T : IEntity, new()
        {
            return new GeneralDAL().Update(entity, where);
        }

        private static bool Commit(TransactionScopeEntity ts, out string msg)
        {
            msg = string.Empty;
            try
            {
                using (var conn = GeneralDAL.Open())
                using (var tran = conn.BeginTransaction())
                {
                    foreach (var part in ts.Commands)
                        using (var cmd = GeneralDAL.Command(conn, part, tran))
                            cmd.ExecuteNonQuery();
                    tran.Commit();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Disposing the open transaction rolls it back.
                msg = ex.Message;
                return false;
            }
        }
    }
}
