/*
 * Maps one row of the Tst_FromOrderLimitCode table onto a serializable BaseEntity, using the
 * auto-increment ID as the key and ID descending as the default order. Every setter follows the
 * same pattern: it keeps the old value, stores the new one, and then raises OnPropertyChanged with
 * the old and stored values. For every column except ID it also raises OnMappingPropertyChanged.
 * The only string column passes through SubStr(30) before it is stored. Events fire when the new
 * value is null or differs from the old one, so assigning the same non-null value twice raises
 * nothing the second time.
 */
using System;
using MariaDbSqlClient;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 数据访问实体类:Tst_FromOrderLimitCode
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_FromOrderLimitCode", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public class Tst_FromOrderLimitCode : BaseEntity
    {
        #region Private Attributes

        /// <summary>
        /// All backing fields are nullable, so in a new entity every column is null, and an unset
        /// column can be told apart from a zero.
        /// </summary>
        private int? _iD;
        private string _fromOrderLimitCode;
        private int? _warehouseID;
        private int? _userID;
        private long? _transportFormMstID;
        private DateTime? _createTime;
        private int? _createUser;
        private DateTime? _updateTime;
        private int? _updateUser;
        private int? _codeType;

        #endregion
        #region Column Attributes

        /// <summary>
        /// ID 
        /// </summary>
        [ColumnMapping(Name = "ID", AutoIncrement = true)]
        public int? ID
        {
            get { return _iD; }
            // ID is the auto-increment key, so its setter raises only OnPropertyChanged and never
            // OnMappingPropertyChanged, which keeps it out of the mapping hook that the other
            // columns use.
            set
            {
                var oldValue = _iD;
                _iD = value;
                // A null assignment always raises the event, even when the old value was also
                // null; otherwise the event fires only when Equals reports a difference. Example:
                // 7 to 7 raises nothing, 7 to 8 or 7 to null raises it, and null to null raises it
                // again.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("ID", oldValue, _iD);
                }
            }
        }

        /// <summary>
        /// 订单限制码 
        /// </summary>
        [ColumnMapping(Name = "FromOrderLimitCode")]
        public string FromOrderLimitCode
        {
            get { return _fromOrderLimitCode; }
            set
            {
                var oldValue = _fromOrderLimitCode;
                // SubStr(30) runs before the null test, so it also receives null input, and the
                // field keeps whatever SubStr returns.
                _fromOrderLimitCode = value.SubStr(30);
                // For a string the null test has to come first, because value.Equals on a null
                // string would throw. The comparison uses the raw input, not the SubStr result, so
                // if SubStr shortens an input, assigning that same input again still differs from
                // the stored value and raises both events again.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("FromOrderLimitCode", oldValue, _fromOrderLimitCode);
                    // Both hooks receive the old value and the stored value after SubStr, not the
                    // raw input.
                    OnMappingPropertyChanged("FromOrderLimitCode", oldValue, _fromOrderLimitCode);
                }
            }
        }

        /// <summary>
        /// 仓库ID 
        /// </summary>
        [ColumnMapping(Name = "WarehouseID")]
        public int? WarehouseID
        {
            get { return _warehouseID; }
            set
            {
                var oldValue = _warehouseID;
                _warehouseID = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("WarehouseID", oldValue, _warehouseID);
                    OnMappingPropertyChanged("WarehouseID", oldValue, _warehouseID);
                }
            }
        }

        /// <summary>
        /// 用户ID 
        /// </summary>
        [ColumnMapping(Name = "UserID")]
        public int? UserID
        {
            get { return _userID; }
            set
            {
                var oldValue = _userID;
                _userID = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("UserID", oldValue, _userID);
                    OnMappingPropertyChanged("UserID", oldValue, _userID);
                }
            }
        }

        /// <summary>
        /// 运单单ID 
        /// </summary>
        [ColumnMapping(Name = "TransportFormMstID")]
        public long? TransportFormMstID
        {
            get { return _transportFormMstID; }
            set
            {
                var oldValue = _transportFormMstID;
                _transportFormMstID = value;
                // For a long? the comparison is by value, so 42 to 42 raises nothing, while any
                // change, including to null, raises both events.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
                    OnMappingPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
                }
            }
        }

        /// <summary>
        /// 创建时间 
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldValue = _createTime;
                _createTime = value;
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged and raises no events.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }

        /// <summary>
        /// 创建人 
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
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
        /// 更新时间 
        /// </summary>
        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            get { return _updateTime; }
            set
            {
                var oldValue = _updateTime;
                _updateTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("UpdateTime", oldValue, _updateTime);
                    OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
                }
            }
        }

        /// <summary>
        /// 更新人 
        /// </summary>
        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
            get { return _updateUser; }
            set
            {
                var oldValue = _updateUser;
                _updateUser = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("UpdateUser", oldValue, _updateUser);
                    OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
                }
            }
        }

        /// <summary>
        /// 码类型 
        /// </summary>
        [ColumnMapping(Name = "CodeType")]
        public int? CodeType
        {
            get { return _codeType; }
            set
            {
                var oldValue = _codeType;
                _codeType = value;
                // No range is checked, so any integer or null is stored as given.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CodeType", oldValue, _codeType);
                    OnMappingPropertyChanged("CodeType", oldValue, _codeType);
                }
            }
        }
        #endregion
    }
}
