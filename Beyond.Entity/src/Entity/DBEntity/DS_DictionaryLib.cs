/*
 * Models one DS_DictionaryLib row, which ties a Keyword and a Description to a TableName and a
 * ColumnName, with creation and deletion stamps. Every setter stores the incoming value, passed
 * through SubStr first for strings. It then raises OnPropertyChanged, and OnMappingPropertyChanged
 * for all columns except Id, when the value is null or differs from the old one. Deletion is held
 * only in the DeleteTime and DeleteUser columns. Nothing in this class removes or hides the
 * object.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    ///<summary>
    ///DS_DictionaryLib
    ///</summary>
    [Serializable]
    [TableMapping(Name = "DS_DictionaryLib", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class DS_DictionaryLib : BaseEntity
    {
        /// <summary>
        /// All fields start null. A new DS_DictionaryLib therefore has no Keyword, no Id and no
        /// deletion stamps until they are set.
        /// </summary>
        private int? _id;
        private string _keyword;
        private string _description;
        private string _tableName;
        private string _columnName;
        private DateTime? _createTime;
        private int? _createUser;
        private DateTime? _deleteTime;
        private int? _deleteUser;

        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public int? Id
        {
            get { return _id;}
            set
            {
                var oldValue = _id;
                _id = value;
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    // Id, the AutoIncrement primary key, raises only OnPropertyChanged, so it
                    // never passes through OnMappingPropertyChanged.
                    this.OnPropertyChanged("Id", oldValue, _id);
                }
            }
        }

        ///<summary>
        ///关键字
        ///</summary>
        [ColumnMapping(Name = "Keyword")]
        public string Keyword
        {
            get { return _keyword;}
            set
            {
                var oldValue = _keyword;
                // Keyword is stored as SubStr(50) of the input. The getter returns that stored
                // result, not the raw value.
                _keyword = value.SubStr(50);
                // The incoming value, not the SubStr result, is compared with the old field. A
                // null assignment always fires both events.
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("Keyword", oldValue, _keyword);
                    this.OnMappingPropertyChanged("Keyword", oldValue, _keyword);
                }
            }
        }

        ///<summary>
        ///描述
        ///</summary>
        [ColumnMapping(Name = "Description")]
        public string Description
        {
            get { return _description;}
            set
            {
                var oldValue = _description;
                // Description passes 500 to SubStr, the largest number in this class.
                _description = value.SubStr(500);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("Description", oldValue, _description);
                    this.OnMappingPropertyChanged("Description", oldValue, _description);
                }
            }
        }

        ///<summary>
        ///表名
        ///</summary>
        [ColumnMapping(Name = "TableName")]
        public string TableName
        {
            get { return _tableName;}
            set
            {
                var oldValue = _tableName;
                // TableName and ColumnName both pass 100 to SubStr. Neither value is checked
                // against any real table or column here.
                _tableName = value.SubStr(100);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TableName", oldValue, _tableName);
                    this.OnMappingPropertyChanged("TableName", oldValue, _tableName);
                }
            }
        }

        ///<summary>
        ///列名
        ///</summary>
        [ColumnMapping(Name = "ColumnName")]
        public string ColumnName
        {
            get { return _columnName;}
            set
            {
                var oldValue = _columnName;
                // A change of case alone, such as "name" to "Name", counts as a change because
                // string.Equals is ordinal.
                _columnName = value.SubStr(100);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("ColumnName", oldValue, _columnName);
                    this.OnMappingPropertyChanged("ColumnName", oldValue, _columnName);
                }
            }
        }

        ///<summary>
        ///创建时间
        ///</summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime;}
            set
            {
                var oldValue = _createTime;
                _createTime = value;
                // CreateTime and CreateUser must be assigned by callers, because no setter in this
                // class fills them.
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("CreateTime", oldValue, _createTime);
                    this.OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }

        ///<summary>
        ///创建人
        ///</summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser;}
            set
            {
                var oldValue = _createUser;
                _createUser = value;
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("CreateUser", oldValue, _createUser);
                    this.OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }

        ///<summary>
        ///删除时间
        ///</summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime;}
            set
            {
                var oldValue = _deleteTime;
                // DeleteTime and DeleteUser are independent, so setting one leaves the other as it
                // was. A caller must set both to record who deleted the row and when.
                _deleteTime = value;
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
                }
            }
        }

        ///<summary>
        ///删除人
        ///</summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser;}
            set
            {
                var oldValue = _deleteUser;
                // Setting DeleteUser back to null raises both events each time, even if it was
                // already null.
                _deleteUser = value;
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
                }
            }
        }

    }
}
