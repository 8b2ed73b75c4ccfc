/*
 * Maps one row of the TR_Dispatch table. Each property is backed by a private nullable field, and
 * its setter stores the new value and then raises change notifications carrying the old and new
 * values. Every column except the auto-increment ID raises both OnPropertyChanged and
 * OnMappingPropertyChanged; ID raises only the first.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 派送记录：RelateType 1 时 RelateID 为转运单ID，DispatchStatus 100 为客户已自提
    /// </summary>
    [Serializable]
    [TableMapping(Name = "TR_Dispatch", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public class TR_Dispatch : BaseEntity
    {
        /// <summary>
        /// All fields start null, so every column reads as null until assigned.
        /// </summary>
        private int? _iD;
        private long? _relateID;
        private int? _relateType;
        private int? _dispatchStatus;
        private string _remarks;
        private DateTime? _createTime;
        private int? _createUser;

        /// <summary>
        /// ID
        /// </summary>
        [ColumnMapping(Name = "ID", AutoIncrement = true)]
        public int? ID
        {
            get { return _iD; }
            set
            {
                // The old value is read before the overwrite so the notifications can pass both
                // values.
                var oldValue = _iD;
                _iD = value;
                // Null always notifies, even when null replaces null. A non-null value notifies
                // only when Equals finds it different, so setting 5 over 5 raises nothing, while
                // setting 5 over null raises the event.
                if (value == null || !value.Equals(oldValue))
                {
                    // The ID column is marked AutoIncrement, and this setter raises only the
                    // property notification, not the mapping one.
                    OnPropertyChanged("ID", oldValue, _iD);
                }
            }
        }

        /// <summary>
        /// 关联ID
        /// </summary>
        [ColumnMapping(Name = "RelateID")]
        public long? RelateID
        {
            get { return _relateID; }
            set
            {
                var oldValue = _relateID;
                _relateID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("RelateID", oldValue, _relateID);
                    // Each mapped column raises both notifications, the property one first.
                    OnMappingPropertyChanged("RelateID", oldValue, _relateID);
                }
            }
        }

        /// <summary>
        /// 关联类型
        /// </summary>
        [ColumnMapping(Name = "RelateType")]
        public int? RelateType
        {
            get { return _relateType; }
            set
            {
                var oldValue = _relateType;
                _relateType = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("RelateType", oldValue, _relateType);
                    OnMappingPropertyChanged("RelateType", oldValue, _relateType);
                }
            }
        }

        /// <summary>
        /// 派送状态
        /// </summary>
        [ColumnMapping(Name = "DispatchStatus")]
        public int? DispatchStatus
        {
            get { return _dispatchStatus; }
            set
            {
                var oldValue = _dispatchStatus;
                _dispatchStatus = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DispatchStatus", oldValue, _dispatchStatus);
                    // DispatchStatus 100 set over 100 raises no event; 100 set over null, or over
                    // another status, raises both.
                    OnMappingPropertyChanged("DispatchStatus", oldValue, _dispatchStatus);
                }
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [ColumnMapping(Name = "Remarks")]
        public string Remarks
        {
            get { return _remarks; }
            set
            {
                var oldValue = _remarks;
                _remarks = value;
                // Strings compare with ordinal, case-sensitive Equals, so changing only the letter
                // case of Remarks still counts as a change.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Remarks", oldValue, _remarks);
                    OnMappingPropertyChanged("Remarks", oldValue, _remarks);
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
                // DateTime Equals compares ticks only, so the same instant with a different Kind
                // counts as unchanged.
                if (value == null || !value.Equals(oldValue))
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
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }
    }
}
