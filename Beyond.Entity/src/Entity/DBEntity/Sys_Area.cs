/*
 * Maps one row of the Sys_Area table as a BaseEntity, keyed by the auto-increment AreaID, with
 * AreaID descending as the default order. ParentID, IDPath and NamePath are stored independently:
 * no setter derives one from another, so changing one leaves the others as they were, and callers
 * must keep them consistent. Every setter saves the old value and stores the new one. It then
 * raises change notifications when the incoming value is null or differs from the old one. String
 * columns are stored as the result of SubStr with a per-column number, from 5 for ThreeLetter and
 * ThreeNumbers up to 500 for EnglishName.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 行政区域表
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Sys_Area", PrimaryKey = "AreaID", DefaultOrderBy = " AreaID Desc")]
    public class Sys_Area : BaseEntity
    {
        #region Model

        /// <summary>
        /// Every field is nullable, including the Int16? and bool? columns, so a column that was
        /// never assigned reads back as null, not 0 or false.
        /// </summary>
        private int? _areaID;
        private int? _parentID;
        private string _iDPath;
        private string _namePath;
        private string _areaName;
        private string _areaCode;
        private string _postCode;
        private string _phoneticize;
        private int? _entryLevel;
        private Int16? _areaType;
        private int? _sortOrder;
        private DateTime? _createTime;
        private int? _createUser;
        private DateTime? _updateTime;
        private int? _updateUser;
        private DateTime? _deleteTime;
        private int? _deleteUser;
        private Int16? _statusFlag;
        private bool? _isCOD;
        private int? _regionType;
        private bool? _isAddressShow;
        private string _iNTPhoneCode;
        private string _shortCode;
        private string _englishName;
        private string _currencyCode;
        private string _currencyName;
        private string _timeZone;
        private string _threeLetter;
        private string _threeNumbers;
        /// <summary>
        /// AreaID carries the AutoIncrement flag. It is the one column in this class whose setter
        /// raises only OnPropertyChanged.
        /// </summary>
        [ColumnMapping(Name = "AreaID", AutoIncrement = true)]
        public int? AreaID
        {
            get { return _areaID; }
            set 
            {
                var oldValue=_areaID;
                _areaID = value;
                // With AreaID at 10, assigning 10 raises nothing, and assigning 11 raises the
                // event with 10 and 11. Assigning null raises it even over null, since the null
                // test comes first.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("AreaID", oldValue, _areaID);
                }
            }
        }
        /// <summary>
        /// ParentID is stored exactly as given. The class neither checks it against AreaID nor
        /// derives IDPath or NamePath from it.
        /// </summary>
        [ColumnMapping(Name = "ParentID")]
        public int? ParentID
        {
            get { return _parentID; }
            set 
            {
                var oldValue=_parentID;
                _parentID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    // Both notifications carry the same name, old value and new value, with
                    // OnPropertyChanged called before OnMappingPropertyChanged.
                    OnPropertyChanged("ParentID", oldValue, _parentID);
                    OnMappingPropertyChanged("ParentID", oldValue, _parentID);
                }
            }
        }
        /// <summary>
        /// 含本级ID的ID路径名
        /// </summary>
        [ColumnMapping(Name = "IDPath")]
        public string IDPath
        {
            get { return _iDPath; }
            set 
            {
                var oldValue=_iDPath;
                // IDPath is stored as value.SubStr(50), half the number NamePath gets. The test
                // below compares the raw value, not that result, with the old field.
                _iDPath = value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("IDPath", oldValue, _iDPath);
                    OnMappingPropertyChanged("IDPath", oldValue, _iDPath);
                }
            }
        }
        /// <summary>
        /// 含本级姓名的姓名路径名
        /// </summary>
        [ColumnMapping(Name = "NamePath")]
        public string NamePath
        {
            get { return _namePath; }
            set 
            {
                var oldValue=_namePath;
                // NamePath and AreaName both go through SubStr(100), so the path and the single
                // name share the same number.
                _namePath = value.SubStr(100);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("NamePath", oldValue, _namePath);
                    OnMappingPropertyChanged("NamePath", oldValue, _namePath);
                }
            }
        }
        /// <summary>
        /// 仅自己的姓名
        /// </summary>
        [ColumnMapping(Name = "AreaName")]
        public string AreaName
        {
            get { return _areaName; }
            set 
            {
                var oldValue=_areaName;
                _areaName = value.SubStr(100);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("AreaName", oldValue, _areaName);
                    OnMappingPropertyChanged("AreaName", oldValue, _areaName);
                }
            }
        }
        [ColumnMapping(Name = "AreaCode")]
        public string AreaCode
        {
            get { return _areaCode; }
            set 
            {
                var oldValue=_areaCode;
                // AreaCode and PostCode use SubStr(50) and are kept as strings, so codes
                // containing letters or leading zeros are stored without numeric conversion.
                _areaCode = value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("AreaCode", oldValue, _areaCode);
                    OnMappingPropertyChanged("AreaCode", oldValue, _areaCode);
                }
            }
        }
        [ColumnMapping(Name = "PostCode")]
        public string PostCode
        {
            get { return _postCode; }
            set 
            {
                var oldValue=_postCode;
                _postCode = value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("PostCode", oldValue, _postCode);
                    OnMappingPropertyChanged("PostCode", oldValue, _postCode);
                }
            }
        }
        [ColumnMapping(Name = "Phoneticize")]
        public string Phoneticize
        {
            get { return _phoneticize; }
            set 
            {
                var oldValue=_phoneticize;
                // Phoneticize uses SubStr(30), smaller than the 100 used for AreaName.
                _phoneticize = value.SubStr(30);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Phoneticize", oldValue, _phoneticize);
                    OnMappingPropertyChanged("Phoneticize", oldValue, _phoneticize);
                }
            }
        }
        [ColumnMapping(Name = "EntryLevel")]
        public int? EntryLevel
        {
            get { return _entryLevel; }
            set 
            {
                var oldValue=_entryLevel;
                // EntryLevel is a plain int? with no range check, so any value, including zero or
                // a negative number, is stored and reported.
                _entryLevel = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("EntryLevel", oldValue, _entryLevel);
                    OnMappingPropertyChanged("EntryLevel", oldValue, _entryLevel);
                }
            }
        }
        [ColumnMapping(Name = "AreaType")]
        public Int16? AreaType
        {
            get { return _areaType; }
            set 
            {
                var oldValue=_areaType;
                // AreaType is Int16?, so an int variable needs an explicit cast when assigned,
                // while an in-range literal such as 2 converts implicitly.
                _areaType = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("AreaType", oldValue, _areaType);
                    OnMappingPropertyChanged("AreaType", oldValue, _areaType);
                }
            }
        }
        [ColumnMapping(Name = "SortOrder")]
        public int? SortOrder
        {
            get { return _sortOrder; }
            set 
            {
                var oldValue=_sortOrder;
                // SortOrder is only stored; the TableMapping default order sorts by AreaID
                // descending, not by this column.
                _sortOrder = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("SortOrder", oldValue, _sortOrder);
                    OnMappingPropertyChanged("SortOrder", oldValue, _sortOrder);
                }
            }
        }
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set 
            {
                var oldValue=_createTime;
                // The class never fills CreateTime or the other audit columns itself. Callers set
                // them, and each assignment raises the notifications like any other column.
                _createTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set 
            {
                var oldValue=_createUser;
                _createUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }
        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            get { return _updateTime; }
            set 
            {
                var oldValue=_updateTime;
                // Nullable DateTime equality compares ticks, so an UpdateTime that differs by a
                // millisecond counts as a change and raises both events.
                _updateTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("UpdateTime", oldValue, _updateTime);
                    OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
                }
            }
        }
        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
            get { return _updateUser; }
            set 
            {
                var oldValue=_updateUser;
                _updateUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("UpdateUser", oldValue, _updateUser);
                    OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
                }
            }
        }
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set 
            {
                var oldValue=_deleteTime;
                // DeleteTime and DeleteUser are independent columns; setting one touches neither
                // the other nor StatusFlag.
                _deleteTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                    OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
                }
            }
        }
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set 
            {
                var oldValue=_deleteUser;
                _deleteUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
                }
            }
        }
        [ColumnMapping(Name = "StatusFlag")]
        public Int16? StatusFlag
        {
            get { return _statusFlag; }
            set 
            {
                var oldValue=_statusFlag;
                // StatusFlag is Int16? like AreaType. An equal value skips the notifications, and
                // null raises them every time.
                _statusFlag = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
                    OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
                }
            }
        }
        [ColumnMapping(Name = "IsCOD")]
        public bool? IsCOD
        {
            get { return _isCOD; }
            set 
            {
                var oldValue=_isCOD;
                // IsCOD has three states. Setting false over null raises the events because a bool
                // with a value never equals null, and setting false over false raises nothing.
                _isCOD = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("IsCOD", oldValue, _isCOD);
                    OnMappingPropertyChanged("IsCOD", oldValue, _isCOD);
                }
            }
        }
        [ColumnMapping(Name = "RegionType")]
        public int? RegionType
        {
            get { return _regionType; }
            set 
            {
                var oldValue=_regionType;
                // RegionType is an int?, separate from the Int16? AreaType, and no code here
                // relates the two.
                _regionType = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("RegionType", oldValue, _regionType);
                    OnMappingPropertyChanged("RegionType", oldValue, _regionType);
                }
            }
        }
        /// <summary>
        /// 进出货地址是否只接受到乡镇级
        /// </summary>
        [ColumnMapping(Name = "IsAddressShow")]
        public bool? IsAddressShow
        {
            get { return _isAddressShow; }
            set 
            {
                var oldValue=_isAddressShow;
                // The same three-state rule as IsCOD applies: null, true and false are all
                // distinct stored values.
                _isAddressShow = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("IsAddressShow", oldValue, _isAddressShow);
                    OnMappingPropertyChanged("IsAddressShow", oldValue, _isAddressShow);
                }
            }
        }
        [ColumnMapping(Name = "INTPhoneCode")]
        public string INTPhoneCode
        {
            get { return _iNTPhoneCode; }
            set 
            {
                var oldValue=_iNTPhoneCode;
                // INTPhoneCode uses SubStr(20), the same number as CurrencyCode.
                _iNTPhoneCode = value.SubStr(20);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("INTPhoneCode", oldValue, _iNTPhoneCode);
                    OnMappingPropertyChanged("INTPhoneCode", oldValue, _iNTPhoneCode);
                }
            }
        }
        [ColumnMapping(Name = "ShortCode")]
        public string ShortCode
        {
            get { return _shortCode; }
            set 
            {
                var oldValue=_shortCode;
                // ShortCode uses SubStr(10), the smallest number here apart from the 5 used for
                // ThreeLetter and ThreeNumbers.
                _shortCode = value.SubStr(10);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ShortCode", oldValue, _shortCode);
                    OnMappingPropertyChanged("ShortCode", oldValue, _shortCode);
                }
            }
        }
        [ColumnMapping(Name = "EnglishName")]
        public string EnglishName
        {
            get { return _englishName; }
            set 
            {
                var oldValue=_englishName;
                // EnglishName uses SubStr(500), the largest number in this class.
                _englishName = value.SubStr(500);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("EnglishName", oldValue, _englishName);
                    OnMappingPropertyChanged("EnglishName", oldValue, _englishName);
                }
            }
        }
        /// <summary>
        /// 地区的货币代码
        /// </summary>
        [ColumnMapping(Name = "CurrencyCode")]
        public string CurrencyCode
        {
            get { return _currencyCode; }
            set 
            {
                var oldValue=_currencyCode;
                _currencyCode = value.SubStr(20);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CurrencyCode", oldValue, _currencyCode);
                    OnMappingPropertyChanged("CurrencyCode", oldValue, _currencyCode);
                }
            }
        }
        /// <summary>
        /// 地区的货币名
        /// </summary>
        [ColumnMapping(Name = "CurrencyName")]
        public string CurrencyName
        {
            get { return _currencyName; }
            set 
            {
                var oldValue=_currencyName;
                // CurrencyName gets 50, more than the 20 given to its code column.
                _currencyName = value.SubStr(50);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CurrencyName", oldValue, _currencyName);
                    OnMappingPropertyChanged("CurrencyName", oldValue, _currencyName);
                }
            }
        }
        /// <summary>
        /// 国家或地区的时区说明
        /// </summary>
        [ColumnMapping(Name = "TimeZone")]
        public string TimeZone
        {
            get { return _timeZone; }
            set 
            {
                var oldValue=_timeZone;
                // TimeZone is free text passed through SubStr(200), and nothing parses or
                // validates it on assignment.
                _timeZone = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TimeZone", oldValue, _timeZone);
                    OnMappingPropertyChanged("TimeZone", oldValue, _timeZone);
                }
            }
        }
        /// <summary>
        /// 国家或地区三位的字母缩写
        /// </summary>
        [ColumnMapping(Name = "ThreeLetter")]
        public string ThreeLetter
        {
            get { return _threeLetter; }
            set 
            {
                var oldValue=_threeLetter;
                // The number passed to SubStr is 5, not 3, and nothing else in the setter checks
                // the length of ThreeLetter.
                _threeLetter = value.SubStr(5);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ThreeLetter", oldValue, _threeLetter);
                    OnMappingPropertyChanged("ThreeLetter", oldValue, _threeLetter);
                }
            }
        }
        /// <summary>
        /// 国家或地区三位的数字
        /// </summary>
        [ColumnMapping(Name = "ThreeNumbers")]
        public string ThreeNumbers
        {
            get { return _threeNumbers; }
            set 
            {
                var oldValue=_threeNumbers;
                // Like ThreeLetter, this value is kept as a string, so a value with leading zeros
                // is stored as text rather than converted to a number.
                _threeNumbers = value.SubStr(5);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ThreeNumbers", oldValue, _threeNumbers);
                    // This is the last column here. A column added after it needs the same save,
                    // store, compare and notify steps for its changes to be reported.
                    OnMappingPropertyChanged("ThreeNumbers", oldValue, _threeNumbers);
                }
            }
        }
        #endregion Model

        
    }
}
