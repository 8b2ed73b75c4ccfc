/*
 * Maps a row of the BagCodeLib table, keyed and ordered descending by Id. Unlike the
 * auto-increment keys in the DBEntity classes, this Id has no AutoIncrement flag, and its setter
 * raises OnMappingPropertyChanged as well as OnPropertyChanged, so the key is handled like any
 * data column. Strings go through SubStr, BagCode at 50 and BagCodeType at 20. IsUse and UseTime
 * are stored independently, and the class does not tie one to the other.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity.TransportNew
{
    /// <summary>
    /// 表实体： BagCodeLib
    /// </summary>
    [Serializable]
    [TableMappingAttribute(Name = "BagCodeLib", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class BagCodeLib : BaseEntity
    {
        
        #region Model Property
		/// <summary>
		/// Fields start null, and nothing here gives IsUse a default, so an unassigned instance
		/// reads null rather than 0.
		/// </summary>
		private int? _id;
		private string _bagCode;
		private string _bagCodeType;
		private byte? _isUse;
		private DateTime? _useTime;
		private int? _createUser;
		private DateTime? _createDate;

        /// <summary>
        /// Id
        /// </summary>
		[ColumnMappingAttribute(Name = "Id")]
        public int? Id
        {
            get { return _id; }
            set
            {
                var oldValue = _id;
                _id = value;
                // Id 10 assigned 10 raises nothing, while 10 to 11 raises both notifications with
                // (10, 11).
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("Id", oldValue, _id);
                    // Because this Id has no AutoIncrement flag, the key also goes through the
                    // mapping notification, the same as the data columns.
                    OnMappingPropertyChanged("Id", oldValue, _id);
                }
            }
        }
        
        /// <summary>
        /// BagCode
        /// </summary>
		[ColumnMappingAttribute(Name = "BagCode")]
        public string BagCode
        {
            get { return _bagCode; }
            set
            {
                var oldValue = _bagCode;
                // BagCode is stored through SubStr with a limit of 50, the widest string limit in
                // this class.
                _bagCode = value.SubStr(50);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("BagCode", oldValue, _bagCode);
                    OnMappingPropertyChanged("BagCode", oldValue, _bagCode);
                }
            }
        }
        
        /// <summary>
        /// BagCodeType
        /// </summary>
		[ColumnMappingAttribute(Name = "BagCodeType")]
        public string BagCodeType
        {
            get { return _bagCodeType; }
            set
            {
                var oldValue = _bagCodeType;
                // BagCodeType uses a limit of 20, the same as the BagCodeType column in
                // BagCodeRuleConfig.
                _bagCodeType = value.SubStr(20);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("BagCodeType", oldValue, _bagCodeType);
                    OnMappingPropertyChanged("BagCodeType", oldValue, _bagCodeType);
                }
            }
        }
        
        /// <summary>
        /// IsUse
        /// </summary>
		[ColumnMappingAttribute(Name = "IsUse")]
        public byte? IsUse
        {
            get { return _isUse; }
            set
            {
                var oldValue = _isUse;
                // IsUse is byte?, holding 0 to 255 or null, and the setter accepts any of these
                // without a range check.
                _isUse = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("IsUse", oldValue, _isUse);
                    OnMappingPropertyChanged("IsUse", oldValue, _isUse);
                }
            }
        }
        
        /// <summary>
        /// UseTime
        /// </summary>
		[ColumnMappingAttribute(Name = "UseTime")]
        public DateTime? UseTime
        {
            get { return _useTime; }
            set
            {
                var oldValue = _useTime;
                // UseTime is set on its own; assigning it does not change IsUse, and assigning
                // IsUse does not change it.
                _useTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("UseTime", oldValue, _useTime);
                    OnMappingPropertyChanged("UseTime", oldValue, _useTime);
                }
            }
        }
        
        /// <summary>
        /// CreateUser
        /// </summary>
		[ColumnMappingAttribute(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var oldValue = _createUser;
                _createUser = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }
        
        /// <summary>
        /// CreateDate
        /// </summary>
		[ColumnMappingAttribute(Name = "CreateDate")]
        public DateTime? CreateDate
        {
            get { return _createDate; }
            set
            {
                var oldValue = _createDate;
                // This table names its creation column CreateDate, not CreateTime as in the
                // DBEntity classes, and the attribute and notification strings follow that name.
                _createDate = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CreateDate", oldValue, _createDate);
                    OnMappingPropertyChanged("CreateDate", oldValue, _createDate);
                }
            }
        }
        
        #endregion Model Property
    }
}
