// Stand-in for the Hqew.DMSFrame ORM, written from its callers: reads [TableMapping] and
// [ColumnMapping] off a class and moves values between data rows and entities.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Hqew.DMSFrame.Entity.Attributes;

namespace Hqew.DMSFrame.Entity
{
    /// <summary>One mapped (or, for view classes, plain) property and its column.</summary>
    internal sealed class ColumnMap
    {
        public PropertyInfo Property;
        public string Name;
        public bool AutoIncrement;
    }

    /// <summary>Table, key, default order and columns of an entity type.</summary>
    internal sealed class EntityMap
    {
        private static readonly ConcurrentDictionary<Type, EntityMap> Cache = new ConcurrentDictionary<Type, EntityMap>();

        public string Table;
        public string PrimaryKey;
        public string DefaultOrderBy;
        public List<ColumnMap> Columns;

        public static EntityMap Of(Type type)
        {
            return Cache.GetOrAdd(type, t =>
            {
                var table = t.GetCustomAttribute<TableMappingAttribute>(true);
                var props = t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.GetIndexParameters().Length == 0 && p.DeclaringType != typeof(BaseEntity)).ToList();
                var mapped = props.Where(p => p.IsDefined(typeof(ColumnMappingAttribute), true)).ToList();
                // View classes carry no ColumnMapping: their properties bind by name.
                var columns = (mapped.Count > 0 ? mapped : props.Where(p => p.CanWrite).ToList()).Select(p =>
                {
                    var c = p.GetCustomAttribute<ColumnMappingAttribute>(true);
                    return new ColumnMap { Property = p, Name = c?.Name ?? p.Name, AutoIncrement = c != null && c.AutoIncrement };
                }).ToList();
                return new EntityMap
                {
                    Table = table?.Name ?? t.Name,
                    PrimaryKey = table?.PrimaryKey,
                    DefaultOrderBy = table?.DefaultOrderBy,
                    Columns = columns
                };
            });
        }

        /// <summary>The column a change key or member name stands for: column name first, then property name.</summary>
        public ColumnMap Find(string key)
        {
            return Columns.FirstOrDefault(c => string.Equals(c.Name, key, StringComparison.OrdinalIgnoreCase))
                ?? Columns.FirstOrDefault(c => string.Equals(c.Property.Name, key, StringComparison.OrdinalIgnoreCase));
        }

        public ColumnMap ByProperty(MemberInfo member)
        {
            return Columns.FirstOrDefault(c => c.Property.Name == member.Name)
                ?? Columns.FirstOrDefault(c => string.Equals(c.Property.Name, member.Name, StringComparison.OrdinalIgnoreCase));
        }

        public ColumnMap Key
        {
            get { return string.IsNullOrEmpty(PrimaryKey) ? null : Columns.FirstOrDefault(c => c.Name == PrimaryKey) ?? Find(PrimaryKey); }
        }

        /// <summary>The columns an insert or update writes: the recorded changes, never an auto-increment column.</summary>
        public List<ColumnMap> Changed(object entity)
        {
            var keys = (entity as BaseEntity)?.MappingChanged;
            if (keys == null) return Columns.Where(c => !c.AutoIncrement && c.Property.CanRead).ToList();
            return keys.Select(Find).Where(c => c != null && !c.AutoIncrement && c.Property.CanRead).Distinct().ToList();
        }

        /// <summary>Builds an entity from the current row; every column read counts as set.</summary>
        public T Read<T>(IDataRecord row) where T : new()
        {
            var entity = new T();
            var tracked = entity as BaseEntity;
            for (int i = 0; i < row.FieldCount; i++)
            {
                var col = Find(row.GetName(i));
                if (col == null || !col.Property.CanWrite) continue;
                var value = row.IsDBNull(i) ? null : row.GetValue(i);
                col.Property.SetValue(entity, ConvertTo(value, col.Property.PropertyType));
                if (tracked != null) tracked.MappingChanged.Add(col.Name);
            }
            return entity;
        }

        /// <summary>Converts a database value to a property type (nullable, enum, bool from numbers, Guid from text).</summary>
        public static object ConvertTo(object value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (target.IsInstanceOfType(value)) return value;
            if (target.IsEnum) return Enum.ToObject(target, Convert.ChangeType(value, Enum.GetUnderlyingType(target)));
            if (target == typeof(Guid)) return value is byte[] b && b.Length == 16 ? new Guid(b) : Guid.Parse(value.ToString());
            if (target == typeof(bool) && value is string s) return s == "1" || bool.Parse(s);
            if (target == typeof(string)) return value is byte[] bytes ? System.Text.Encoding.UTF8.GetString(bytes) : Convert.ToString(value);
            if (target == typeof(DateTime) && value is DateTimeOffset dto) return dto.DateTime;
            if (target == typeof(TimeSpan) && value is DateTime dt) return dt.TimeOfDay;
            return Convert.ChangeType(value, target);
        }
    }
}
