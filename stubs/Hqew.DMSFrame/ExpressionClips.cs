// Stand-in for the Hqew.DMSFrame ORM, written from its callers: the query clips. A WhereClip is
// built from inline lambdas; each piece is translated to SQL (values captured as parameters) at
// the moment it is added, so later changes to captured variables do not alter it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;

namespace Hqew.DMSFrame.Entity.ExpressionClips
{
    /// <summary>
    /// A filter on T. And/Or mutate the clip and return it. Or(x, false) opens a new OR group that
    /// is ANDed onto what came before: All.And(A).Or(B, false).Or(C) is A AND (B OR C).
    /// An empty clip adds no filter.
    /// </summary>
    public class WhereClip<T> : IEnumerable
    {
        private string _sql;
        private string _group;
        internal readonly List<KeyValuePair<string, object>> Args = new List<KeyValuePair<string, object>>();
        internal readonly List<JoinPart> Joins = new List<JoinPart>();

        /// <summary>The conditions added so far, in order.</summary>
        public List<LambdaExpression> ExpressionModifiers { get; } = new List<LambdaExpression>();

        public WhereClip()
        {
        }

        public WhereClip(Expression<Func<T, bool>> predicate)
        {
            And(predicate);
        }

        /// <summary>A new clip with no filter.</summary>
        public static WhereClip<T> All
        {
            get { return new WhereClip<T>(); }
        }

        /// <summary>A new clip with no condition yet, to AND conditions onto.</summary>
        public static WhereClip<T> None
        {
            get { return new WhereClip<T>(); }
        }

        public static WhereClip<T> Create(Expression<Func<T, bool>> predicate)
        {
            return new WhereClip<T>(predicate);
        }

        public WhereClip<T> And(Expression<Func<T, bool>> predicate)
        {
            return AndPart(predicate);
        }

        /// <summary>A condition on another entity type: on T itself, or on a table joined with Get/inner.</summary>
        public WhereClip<T> And<T2>(Expression<Func<T2, bool>> predicate)
        {
            return AndPart(predicate);
        }

        public WhereClip<T> Or(Expression<Func<T, bool>> predicate)
        {
            return Or(predicate, true);
        }

        /// <summary>Or with join=false closes the current OR group and starts a new one.</summary>
        public WhereClip<T> Or(Expression<Func<T, bool>> predicate, bool join)
        {
            ExpressionModifiers.Add(predicate);
            var sql = SqlTranslator.Condition(predicate, Args);
            if (!join)
            {
                CloseGroup();
                _group = sql;
            }
            else if (_group != null) _group = _group + " OR " + sql;
            else _sql = _sql == null ? sql : "(" + _sql + ") OR " + sql;
            return this;
        }

        /// <summary>Collection-initializer form: new WhereClip&lt;T&gt; { t => ... } ANDs each lambda.</summary>
        public void Add(Expression<Func<T, bool>> predicate)
        {
            And(predicate);
        }

        /// <summary>Joins T2 into the query and filters on it; the join keys come from inner.</summary>
        public WhereClip<T> Get<T2>(WhereClip<T2> where)
        {
            Joins.Add(new JoinPart { Type = typeof(T2) });
            Args.AddRange(where.Args);
            var sql = where.Sql;
            if (sql != null) AndSql(sql);
            return this;
        }

        /// <summary>Inner join of T2 on pairs of key members: x => new { x.A }, v => new { v.A }.</summary>
        public WhereClip<T> inner<T2>(Expression<Func<T, object>> left, Expression<Func<T2, object>> right)
        {
            var join = Joins.LastOrDefault(j => j.Type == typeof(T2) && j.On == null);
            if (join == null) Joins.Add(join = new JoinPart { Type = typeof(T2) });
            var l = SqlTranslator.Columns(left);
            var r = SqlTranslator.Columns(right);
            join.On = string.Join(" AND ", l.Zip(r, (a, b) => a + " = " + b));
            return this;
        }

        public IEnumerator GetEnumerator()
        {
            return ExpressionModifiers.GetEnumerator();
        }

        /// <summary>The whole condition, or null when nothing was added.</summary>
        internal string Sql
        {
            get
            {
                if (_group == null) return _sql;
                return _sql == null ? _group : "(" + _sql + ") AND (" + _group + ")";
            }
        }

        private WhereClip<T> AndPart(LambdaExpression predicate)
        {
            ExpressionModifiers.Add(predicate);
            AndSql(SqlTranslator.Condition(predicate, Args));
            return this;
        }

        internal void AndSql(string sql)
        {
            CloseGroup();
            _sql = _sql == null ? sql : "(" + _sql + ") AND " + sql;
        }

        private void CloseGroup()
        {
            if (_group == null) return;
            _sql = _sql == null ? "(" + _group + ")" : "(" + _sql + ") AND (" + _group + ")";
            _group = null;
        }
    }

    /// <summary>A table joined into a WhereClip query.</summary>
    internal sealed class JoinPart
    {
        public Type Type;
        public string On;
    }

    /// <summary>The columns a query reads; none listed means all.</summary>
    public class ColumnsClip<T>
    {
        internal readonly List<string> Columns = new List<string>();

        public void Property(Expression<Func<T, object>> column)
        {
            Columns.AddRange(SqlTranslator.Columns(column));
        }
    }

    /// <summary>An ORDER BY for T; callers pass null, which falls back to the DefaultOrderBy of the mapping.</summary>
    public class OrderByClip<T>
    {
        internal readonly List<string> Items = new List<string>();
    }

    public static class ExpressionExt
    {
        /// <summary>
        /// SQL LIKE: the pattern carries the caller's own % and _ wildcards. Inside a query lambda it
        /// becomes LIKE; called directly it matches in memory, case-insensitively as the database does.
        /// </summary>
        public static bool Like(this string column, string pattern)
        {
            if (column == null || pattern == null) return false;
            var regex = "^" + string.Concat(pattern.Select(ch => ch == '%' ? ".*" : ch == '_' ? "." : Regex.Escape(ch.ToString()))) + "$";
            return Regex.IsMatch(column, regex, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }
    }
}
