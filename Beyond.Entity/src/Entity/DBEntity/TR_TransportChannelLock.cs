/*
 * Maps one TR_TransportChannelLock row, keyed by AnyCode, onto a BaseEntity with five nullable
 * properties that share one setter pattern: keep the old value, store the new one, then report the
 * change through OnPropertyChanged and OnMappingPropertyChanged. A notification is raised when the
 * new value is null or differs from the old one by Equals, so assigning an identical non-null
 * value is silent. AnyCode is the primary key but is not marked AutoIncrement, so its value comes
 * from whoever fills the entity, and its setter reports to both hooks.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 渠道锁定：每个运单号(AnyCode)一行，记录最后一次选定渠道的用户、仓库、转运单与时间
    /// </summary>
    [Serializable]
    [TableMapping(Name = "TR_TransportChannelLock", PrimaryKey = "AnyCode", DefaultOrderBy = " AnyCode Desc")]
    public class TR_TransportChannelLock : BaseEntity
    {
        /// <summary>
        /// All fields are nullable and start null. Assign through the properties so the change
        /// hooks fire; writing a field directly reports nothing.
        /// </summary>
        private string _anyCode;
        private int? _createUser;
        private int? _warehouseID;
        private string _transportOrderCode;
        private DateTime? _createDate;

        /// <summary>
        /// 运单号
        /// </summary>
        [ColumnMapping(Name = "AnyCode")]
        public string AnyCode
        {
            get { return _anyCode; }
            set
            {
                var oldValue = _anyCode;
                _anyCode = value;
                // Null always counts as a change, even when the old value was already null. For
                // strings Equals is ordinal and case-sensitive, so changing "ab" to "AB" notifies,
                // while assigning "ab" again does not.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("AnyCode", oldValue, _anyCode);
                    OnMappingPropertyChanged("AnyCode", oldValue, _anyCode);
                }
            }
        }

        /// <summary>
        /// 操作人
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var oldValue = _createUser;
                _createUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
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
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("WarehouseID", oldValue, _warehouseID);
                    OnMappingPropertyChanged("WarehouseID", oldValue, _warehouseID);
                }
            }
        }

        /// <summary>
        /// 转运单号
        /// </summary>
        [ColumnMapping(Name = "TransportOrderCode")]
        public string TransportOrderCode
        {
            get { return _transportOrderCode; }
            set
            {
                var oldValue = _transportOrderCode;
                _transportOrderCode = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
                    OnMappingPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
                }
            }
        }

        /// <summary>
        /// 锁定时间
        /// </summary>
        [ColumnMapping(Name = "CreateDate")]
        public DateTime? CreateDate
        {
            get { return _createDate; }
            set
            {
                var oldValue = _createDate;
                _createDate = value;
                // DateTime equality compares ticks only, so a new value that differs only in
                // DateTimeKind is treated as unchanged and raises nothing.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreateDate", oldValue, _createDate);
                    OnMappingPropertyChanged("CreateDate", oldValue, _createDate);
                }
            }
        }
    }
}
