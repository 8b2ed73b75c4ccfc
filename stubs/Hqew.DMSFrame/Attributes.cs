// Stand-in for the Hqew.DMSFrame ORM, written from its callers: the mapping attributes that name
// the table, column or stored procedure a class stands for. Only named arguments are used.
using System;

namespace Hqew.DMSFrame.Entity.Attributes
{
    /// <summary>Maps an entity class to a table or view.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class TableMappingAttribute : Attribute
    {
        public string Name { get; set; }
        /// <summary>The single key column, as named in the table; views have none.</summary>
        public string PrimaryKey { get; set; }
        /// <summary>Raw ORDER BY text such as " ID Desc", used when the caller gives no order.</summary>
        public string DefaultOrderBy { get; set; }
    }

    /// <summary>Maps a property to a column.</summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class ColumnMappingAttribute : Attribute
    {
        public string Name { get; set; }
        /// <summary>The database supplies the value: the column is never written.</summary>
        public bool AutoIncrement { get; set; }
        /// <summary>Database type of the column, e.g. "varchar(50)".</summary>
        public string Type { get; set; }
    }

    /// <summary>Names the stored procedure a parameter class is passed to.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class StoredProcedureMappingAttribute : Attribute
    {
        public string Name { get; set; }
    }
}
