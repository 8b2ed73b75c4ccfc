/*
 * Models one row of the DS_CodeLib table: an AutoIncrement CodeID, a Code string with its
 * CodeType, an IsUse flag with its UseTime, and creation data. Each setter stores the new value
 * first and then, when the value is null or unequal to the old one, raises OnPropertyChanged.
 * Every column but CodeID then also raises OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    ///<summary>
    ///DS_CodeLib
    ///</summary>
    [Serializable]
    [TableMapping(Name = "DS_CodeLib", PrimaryKey = "CodeID", DefaultOrderBy = " CodeID Desc")]
    public class DS_CodeLib : BaseEntity
    {
        /// <summary>
        /// Each field starts null, so IsUse reads null, not false, on a new DS_CodeLib until it is
        /// assigned.
        /// </summary>
        private int? _codeID;
        private string _code;
        private string _codeType;
        private bool? _isUse;
        private DateTime? _useTime;
        private DateTime? _createTime;
        private int? _createUser;

        [ColumnMapping(Name = "CodeID", AutoIncrement = true)]
        public int? CodeID
        {
            get { return _codeID;}
            set
            {
                var oldValue = _codeID;
                _codeID = value;
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    // CodeID, the AutoIncrement primary key, raises only OnPropertyChanged, never
                    // OnMappingPropertyChanged.
                    this.OnPropertyChanged("CodeID", oldValue, _codeID);
                }
            }
        }

        ///<summary>
        ///编码
        ///</summary>
        [ColumnMapping(Name = "Code")]
        public string Code
        {
            get { return _code;}
            set
            {
                var oldValue = _code;
                // Code is stored as SubStr(50) of the input, and CodeType below as SubStr(20).
                _code = value.SubStr(50);
                // The comparison uses the raw input with ordinal equality. Changing "a1" to "A1"
                // fires both events, and assigning null fires them even when the field is already
                // null.
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("Code", oldValue, _code);
                    this.OnMappingPropertyChanged("Code", oldValue, _code);
                }
            }
        }

        ///<summary>
        ///编码类型
        ///</summary>
        [ColumnMapping(Name = "CodeType")]
        public string CodeType
        {
            get { return _codeType;}
            set
            {
                var oldValue = _codeType;
                _codeType = value.SubStr(20);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("CodeType", oldValue, _codeType);
                    this.OnMappingPropertyChanged("CodeType", oldValue, _codeType);
                }
            }
        }

        ///<summary>
        ///是否使用
        ///</summary>
        [ColumnMapping(Name = "IsUse")]
        public bool? IsUse
        {
            get { return _isUse;}
            set
            {
                var oldValue = _isUse;
                _isUse = value;
                // IsUse and UseTime are separate columns, and setting one never touches the other.
                // A caller that changes the flag must also set the time if it wants both stored.
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("IsUse", oldValue, _isUse);
                    this.OnMappingPropertyChanged("IsUse", oldValue, _isUse);
                }
            }
        }

        ///<summary>
        ///使用时间
        ///</summary>
        [ColumnMapping(Name = "UseTime")]
        public DateTime? UseTime
        {
            get { return _useTime;}
            set
            {
                var oldValue = _useTime;
                _useTime = value;
                // Setting UseTime to the same instant raises nothing, since DateTime equality
                // compares ticks only.
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("UseTime", oldValue, _useTime);
                    this.OnMappingPropertyChanged("UseTime", oldValue, _useTime);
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
                // CreateTime and CreateUser are plain assignments. Nothing in this class fills
                // them automatically.
                _createTime = value;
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
                // For example, setting CreateUser to 7 over 7 is silent, while setting 8 over 7
                // raises both events with 7 and 8.
                _createUser = value;
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("CreateUser", oldValue, _createUser);
                    this.OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }

    }
}
