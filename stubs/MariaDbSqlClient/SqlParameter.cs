// Stands in for System.Data.SqlClient.SqlParameter and SqlParameterCollection: DbParameter types
// that the stand-in SqlCommand hands on as MySqlConnector parameters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using MySqlConnector;

namespace MariaDbSqlClient
{
    public sealed class SqlParameter : DbParameter, ICloneable
    {
        private DbType? _dbType;
        private SqlDbType _sqlDbType = SqlDbType.NVarChar;

        public SqlParameter()
        {
        }

        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public SqlParameter(string parameterName, SqlDbType dbType)
        {
            ParameterName = parameterName;
            SqlDbType = dbType;
        }

        public override DbType DbType
        {
            // With no type set this gives String whatever Value holds, whereas SqlClient infers
            // the type from Value (an int value gives Int32).
            get => _dbType ?? DbType.String;
            // Setting DbType leaves SqlDbType unchanged here, unlike SqlClient, where the two stay
            // in step; SqlDbType values not listed below, such as Float or VarBinary, become
            // String rather than their matching DbType.
            set => _dbType = value;
        }

        public SqlDbType SqlDbType
        {
            get => _sqlDbType;
            set
            {
                _sqlDbType = value;
                switch (value)
                {
                    case SqlDbType.Int: _dbType = DbType.Int32; break;
                    case SqlDbType.BigInt: _dbType = DbType.Int64; break;
                    case SqlDbType.Bit: _dbType = DbType.Boolean; break;
                    case SqlDbType.Decimal: case SqlDbType.Money: _dbType = DbType.Decimal; break;
                    case SqlDbType.DateTime: _dbType = DbType.DateTime; break;
                    case SqlDbType.UniqueIdentifier: _dbType = DbType.Guid; break;
                    default: _dbType = DbType.String; break;
                }
            }
        }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }

        public override void ResetDbType() => _dbType = null;

        object ICloneable.Clone() => MemberwiseClone();

        internal MySqlParameter ToMySql()
        {
            // Only the name, the value, the direction and an explicitly set DbType are passed on;
            // Size, IsNullable and the source settings are ignored.
            var p = new MySqlParameter(ParameterName, Value ?? DBNull.Value) { Direction = Direction };
            if (_dbType.HasValue) p.DbType = _dbType.Value;
            return p;
        }

        /// <summary>"@Num" and "Num" name the same parameter, as they do for the server.</summary>
        internal bool Named(string name) =>
            string.Equals((ParameterName ?? "").TrimStart('@'), (name ?? "").TrimStart('@'), StringComparison.OrdinalIgnoreCase);
    }

    public sealed class SqlParameterCollection : DbParameterCollection
    {
        private readonly List<SqlParameter> _items = new List<SqlParameter>();

        internal IEnumerable<SqlParameter> Items => _items;

        public new SqlParameter this[string parameterName] => (SqlParameter)GetParameter(parameterName);

        /// <summary>
        /// No null check and no check that the parameter already belongs to another collection,
        /// both of which SqlClient enforces by throwing.
        /// </summary>
        public SqlParameter Add(SqlParameter value)
        {
            _items.Add(value);
            return value;
        }

        public SqlParameter Add(string parameterName, SqlDbType sqlDbType) => Add(new SqlParameter(parameterName, sqlDbType));

        public override int Add(object value)
        {
            _items.Add((SqlParameter)value);
            return _items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (var value in values) Add(value);
        }

        public override void Clear() => _items.Clear();
        public override bool Contains(object value) => _items.Contains(value as SqlParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)_items).CopyTo(array, index);
        public override int Count => _items.Count;
        public override IEnumerator GetEnumerator() => _items.GetEnumerator();
        public override int IndexOf(object value) => _items.IndexOf(value as SqlParameter);
        public override int IndexOf(string parameterName) => _items.FindIndex(p => p.Named(parameterName));
        public override void Insert(int index, object value) => _items.Insert(index, (SqlParameter)value);
        public override bool IsFixedSize => false;
        public override bool IsReadOnly => false;
        public override bool IsSynchronized => false;
        public override void Remove(object value) => _items.Remove(value as SqlParameter);
        public override void RemoveAt(int index) => _items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => _items.RemoveAt(IndexOf(parameterName));
        public override object SyncRoot => ((ICollection)_items).SyncRoot;

        protected override DbParameter GetParameter(int index) => _items[index];

        protected override DbParameter GetParameter(string parameterName)
        {
            var index = IndexOf(parameterName);
            if (index < 0) throw new IndexOutOfRangeException("An SqlParameter with ParameterName '" + parameterName + "' is not contained by this SqlParameterCollection.");
            return _items[index];
        }

        protected override void SetParameter(int index, DbParameter value) => _items[index] = (SqlParameter)value;

        protected override void SetParameter(string parameterName, DbParameter value) => _items[IndexOf(parameterName)] = (SqlParameter)value;
    }
}
