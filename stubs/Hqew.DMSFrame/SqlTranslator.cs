// Stand-in for the Hqew.DMSFrame ORM, written from its callers: turns the inline lambdas given to
// WhereClip/BaseBLL into MariaDB SQL. Columns come from [TableMapping]/[ColumnMapping]; every
// value (captured variables, literals, whole client-side sub-expressions) becomes a parameter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using Hqew.DMSFrame.Entity;

namespace Hqew.DMSFrame.Entity.ExpressionClips
{
    /// <summary>A piece of SQL and the values of the parameters it names.</summary>
    internal sealed class SqlPart
    {
        public string Sql;
        public List<KeyValuePair<string, object>> Args = new List<KeyValuePair<string, object>>();
    }

    internal sealed class SqlTranslator
    {
        private static int _seq;
        private readonly List<KeyValuePair<string, object>> _args;
        private readonly ParameterExpression[] _params;

        private SqlTranslator(LambdaExpression lambda, List<KeyValuePair<string, object>> args)
        {
            _params = lambda.Parameters.ToArray();
            _args = args;
        }

        /// <summary>Translates a predicate lambda into a boolean SQL condition.</summary>
        public static string Condition(LambdaExpression lambda, List<KeyValuePair<string, object>> args)
        {
            return new SqlTranslator(lambda, args).Bool(lambda.Body);
        }

        /// <summary>The columns a selector lambda names: x => x.A, or x => new { x.A, x.B }.</summary>
        public static List<string> Columns(LambdaExpression lambda)
        {
            var t = new SqlTranslator(lambda, new List<KeyValuePair<string, object>>());
            var body = StripConvert(lambda.Body);
            if (body is NewExpression n) return n.Arguments.Select(a => t.Value(a)).ToList();
            if (body is MemberInitExpression mi) return mi.Bindings.OfType<MemberAssignment>().Select(b => t.Value(b.Expression)).ToList();
            return new List<string> { t.Value(body) };
        }

        public static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }

        /// <summary>Adds a parameter holding the value and returns its name.</summary>
        public static string AddArg(List<KeyValuePair<string, object>> args, object value)
        {
            var name = "@w" + Interlocked.Increment(ref _seq);
            args.Add(new KeyValuePair<string, object>(name, DbValue(value)));
            return name;
        }

        /// <summary>A value as it is sent to the server: enums as numbers, tables as JSON text.</summary>
        public static object DbValue(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is Enum) return Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
            if (value is DataTable table) return Newtonsoft.Json.JsonConvert.SerializeObject(table);
            return value;
        }

        private string Bool(Expression e)
        {
            if (!UsesParam(e)) return Eval(e) is bool b && b ? "1=1" : "1=0";
            switch (e.NodeType)
            {
                case ExpressionType.AndAlso:
                    return "(" + Bool(((BinaryExpression)e).Left) + " AND " + Bool(((BinaryExpression)e).Right) + ")";
                case ExpressionType.OrElse:
                    return "(" + Bool(((BinaryExpression)e).Left) + " OR " + Bool(((BinaryExpression)e).Right) + ")";
                case ExpressionType.Not:
                    return "NOT (" + Bool(((UnaryExpression)e).Operand) + ")";
                case ExpressionType.Convert:
                    return Bool(((UnaryExpression)e).Operand);
                case ExpressionType.Equal:
                case ExpressionType.NotEqual:
                case ExpressionType.LessThan:
                case ExpressionType.LessThanOrEqual:
                case ExpressionType.GreaterThan:
                case ExpressionType.GreaterThanOrEqual:
                    return Compare((BinaryExpression)e);
                case ExpressionType.Conditional:
                    var c = (ConditionalExpression)e;
                    if (!UsesParam(c.Test)) return Bool((bool)Eval(c.Test) ? c.IfTrue : c.IfFalse);
                    return "(CASE WHEN " + Bool(c.Test) + " THEN " + Bool(c.IfTrue) + " ELSE " + Bool(c.IfFalse) + " END)";
                case ExpressionType.Call:
                    return Call((MethodCallExpression)e);
                case ExpressionType.MemberAccess:
                    var m = (MemberExpression)e;
                    if (m.Member.Name == "HasValue" && m.Expression != null && Nullable.GetUnderlyingType(m.Expression.Type) != null)
                        return Value(m.Expression) + " IS NOT NULL";
                    return Value(e) + " = 1";
            }
            throw new NotSupportedException("Condition not supported: " + e);
        }

        private string Compare(BinaryExpression b)
        {
            Expression left = b.Left, right = b.Right;
            if (b.NodeType == ExpressionType.Equal || b.NodeType == ExpressionType.NotEqual)
            {
                // A null on either side becomes IS [NOT] NULL; otherwise the null-safe <=> keeps C#
                // meaning: x != v also keeps rows where x is NULL.
                var nullSide = IsNull(right) ? left : IsNull(left) ? right : null;
                if (nullSide != null)
                    return Value(nullSide) + (b.NodeType == ExpressionType.Equal ? " IS NULL" : " IS NOT NULL");
                var eq = Value(left) + " <=> " + Value(right);
                return b.NodeType == ExpressionType.Equal ? eq : "NOT (" + eq + ")";
            }
            string op = b.NodeType == ExpressionType.LessThan ? " < " : b.NodeType == ExpressionType.LessThanOrEqual ? " <= "
                : b.NodeType == ExpressionType.GreaterThan ? " > " : " >= ";
            return Value(left) + op + Value(right);
        }

        private bool IsNull(Expression e)
        {
            return !UsesParam(e) && Eval(e) == null;
        }

        private string Call(MethodCallExpression call)
        {
            var method = call.Method;
            var args = call.Arguments;
            switch (method.Name)
            {
                case "Like" when method.DeclaringType == typeof(ExpressionExt):
                    return Value(args[0]) + " LIKE " + Value(args[1]);
                case "Contains" when method.DeclaringType == typeof(string):
                    return "LOCATE(" + Value(args[0]) + ", " + Value(call.Object) + ") > 0";
                case "StartsWith" when method.DeclaringType == typeof(string):
                    var s = Value(args[0]);
                    return "LEFT(" + Value(call.Object) + ", CHAR_LENGTH(" + s + ")) = " + s;
                case "EndsWith" when method.DeclaringType == typeof(string):
                    var en = Value(args[0]);
                    return "RIGHT(" + Value(call.Object) + ", CHAR_LENGTH(" + en + ")) = " + en;
                case "Equals" when call.Object != null && args.Count == 1:
                    return Value(call.Object) + " <=> " + Value(args[0]);
                case "Equals" when call.Object == null && args.Count == 2:
                    return Value(args[0]) + " <=> " + Value(args[1]);
                case "IsNullOrEmpty" when method.DeclaringType == typeof(string):
                    var v = Value(args[0]);
                    return "(" + v + " IS NULL OR " + v + " = '')";
                case "Contains":
                    // list.Contains(column) or Enumerable.Contains(list, column): an IN list.
                    var source = call.Object ?? args[0];
                    var item = call.Object != null ? args[0] : args[1];
                    if (UsesParam(source)) break;
                    var values = ((IEnumerable)Eval(source) ?? new object[0]).Cast<object>().ToList();
                    var column = Value(item);
                    var notNull = values.Where(x => x != null).Select(x => AddArg(_args, x)).ToList();
                    var parts = new List<string>();
                    if (notNull.Count > 0) parts.Add(column + " IN (" + string.Join(", ", notNull) + ")");
                    if (values.Count > notNull.Count) parts.Add(column + " IS NULL");
                    return parts.Count == 0 ? "1=0" : parts.Count == 1 ? parts[0] : "(" + string.Join(" OR ", parts) + ")";
            }
            throw new NotSupportedException("Method not supported in a condition: " + call);
        }

        private string Value(Expression e)
        {
            if (!UsesParam(e)) return AddArg(_args, Eval(e));
            switch (e.NodeType)
            {
                case ExpressionType.Convert:
                case ExpressionType.ConvertChecked:
                case ExpressionType.TypeAs:
                    return Value(((UnaryExpression)e).Operand);
                case ExpressionType.MemberAccess:
                    var m = (MemberExpression)e;
                    if (m.Member.Name == "Value" && m.Expression != null && Nullable.GetUnderlyingType(m.Expression.Type) != null)
                        return Value(m.Expression);
                    if (StripConvert(m.Expression) is ParameterExpression p)
                    {
                        var map = EntityMap.Of(p.Type);
                        var col = map.ByProperty(m.Member) ?? throw new NotSupportedException("Member " + m.Member.Name + " is not a column of " + p.Type.Name);
                        return Quote(map.Table) + "." + Quote(col.Name);
                    }
                    if (m.Member.Name == "Length" && m.Expression.Type == typeof(string)) return "CHAR_LENGTH(" + Value(m.Expression) + ")";
                    break;
                case ExpressionType.Add when e.Type == typeof(string):
                    return "CONCAT(" + Value(((BinaryExpression)e).Left) + ", " + Value(((BinaryExpression)e).Right) + ")";
                case ExpressionType.Add:
                case ExpressionType.AddChecked:
                    return "(" + Value(((BinaryExpression)e).Left) + " + " + Value(((BinaryExpression)e).Right) + ")";
                case ExpressionType.Subtract:
                case ExpressionType.SubtractChecked:
                    return "(" + Value(((BinaryExpression)e).Left) + " - " + Value(((BinaryExpression)e).Right) + ")";
                case ExpressionType.Multiply:
                case ExpressionType.MultiplyChecked:
                    return "(" + Value(((BinaryExpression)e).Left) + " * " + Value(((BinaryExpression)e).Right) + ")";
                case ExpressionType.Divide:
                    return "(" + Value(((BinaryExpression)e).Left) + " / " + Value(((BinaryExpression)e).Right) + ")";
                case ExpressionType.Negate:
                case ExpressionType.NegateChecked:
                    return "-(" + Value(((UnaryExpression)e).Operand) + ")";
                case ExpressionType.Conditional:
                    var c = (ConditionalExpression)e;
                    if (!UsesParam(c.Test)) return Value((bool)Eval(c.Test) ? c.IfTrue : c.IfFalse);
                    return "(CASE WHEN " + Bool(c.Test) + " THEN " + Value(c.IfTrue) + " ELSE " + Value(c.IfFalse) + " END)";
                case ExpressionType.Call:
                    var call = (MethodCallExpression)e;
                    if (call.Method.Name == "ToString" && call.Arguments.Count == 0) return "CAST(" + Value(call.Object) + " AS CHAR)";
                    if (call.Method.Name == "Concat" && call.Method.DeclaringType == typeof(string))
                        return "CONCAT(" + string.Join(", ", call.Arguments.Select(Value)) + ")";
                    if (call.Method.Name == "Trim" && call.Arguments.Count == 0) return "TRIM(" + Value(call.Object) + ")";
                    if (call.Method.Name == "ToLower" && call.Arguments.Count == 0) return "LOWER(" + Value(call.Object) + ")";
                    if (call.Method.Name == "ToUpper" && call.Arguments.Count == 0) return "UPPER(" + Value(call.Object) + ")";
                    break;
            }
            if (e.Type == typeof(bool) || e.Type == typeof(bool?)) return "(" + Bool(e) + ")";
            throw new NotSupportedException("Expression not supported: " + e);
        }

        private static Expression StripConvert(Expression e)
        {
            while (e != null && (e.NodeType == ExpressionType.Convert || e.NodeType == ExpressionType.ConvertChecked || e.NodeType == ExpressionType.TypeAs))
                e = ((UnaryExpression)e).Operand;
            return e;
        }

        /// <summary>True when the expression reads the lambda's own parameter, i.e. must become SQL.</summary>
        private bool UsesParam(Expression e)
        {
            var finder = new ParamFinder(_params);
            finder.Visit(e);
            return finder.Found;
        }

        /// <summary>Evaluates a sub-expression that reads no column, on the client.</summary>
        private static object Eval(Expression e)
        {
            if (e == null) return null;
            if (e is ConstantExpression c) return c.Value;
            if (e is MemberExpression m && (m.Expression == null || m.Expression is ConstantExpression))
            {
                var target = (m.Expression as ConstantExpression)?.Value;
                if (m.Member is FieldInfo f) return f.GetValue(target);
                if (m.Member is PropertyInfo p) return p.GetValue(target, null);
            }
            return Expression.Lambda<Func<object>>(Expression.Convert(e, typeof(object))).Compile()();
        }

        private sealed class ParamFinder : ExpressionVisitor
        {
            private readonly ParameterExpression[] _params;
            public bool Found;

            public ParamFinder(ParameterExpression[] parameters)
            {
                _params = parameters;
            }

            public override Expression Visit(Expression node)
            {
                return Found ? node : base.Visit(node);
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                if (_params.Contains(node)) Found = true;
                return node;
            }
        }
    }
}
