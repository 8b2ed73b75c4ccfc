/*
 * Represents one row of the BSR_ChannelCargoCount table as a change-tracked entity. The row holds
 * a rule key, a product catalog key, a count, and create, update and delete audit stamps. The
 * TableMapping attribute names RuleID as the key and " RuleID Desc" as the default ordering text.
 * Each setter writes its backing field first. It then calls OnPropertyChanged and
 * OnMappingPropertyChanged from BaseEntity, with the property name, the old value and the new
 * value, unless the new value is non-null and equal to the old one. The names are string literals,
 * so renaming a property does not update them.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 说明:计费规则参数-件数
    /// </summary>
    [Serializable]
    [TableMapping(Name = "BSR_ChannelCargoCount", PrimaryKey = "RuleID", DefaultOrderBy = " RuleID Desc")]
    public class BSR_ChannelCargoCount : BaseEntity
    {
        #region - Private Variables -
        /// <summary>
        /// Every field is nullable and starts as null, so a new instance reports null for each
        /// column until that column's setter runs.
        /// </summary>
        private int? _ruleID;//主键
        private int? _catalogID;//产品目录ID
        private int? _catalogCount;//件数
        private int? _createUser;//创建人
        private DateTime? _createTime;//创建时间
        private int? _updateUser;//修改人
        private DateTime? _updateTime;//修改时间
        private int? _deleteUser;//删除人
        private DateTime? _deleteTime;//删除时间
        #endregion - Private Variables -

        #region - Public Properties -
        /// <summary>
        /// 主键
        /// </summary>
        [ColumnMapping(Name = "RuleID")]
        public int? RuleID
        {
            get
            {
                return _ruleID;
            }
            // The field is assigned before the notifications, so a handler that reads RuleID
            // already sees the new value. Example: old 7, set 7 makes no calls; set 8 makes both
            // calls with 7 and 8; old null, set null still makes both calls with null and null.
            set
            {
                var oldValue = _ruleID;
                _ruleID = value;
                // Nullable Equals returns false when the old value is null, so going from null to
                // 3 counts as a change and notifies.
                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    OnPropertyChanged("RuleID", oldValue, _ruleID);
                    OnMappingPropertyChanged("RuleID", oldValue, _ruleID);
                }
            }
        }

        /// <summary>
        /// 产品目录ID
        /// </summary>
        [ColumnMapping(Name = "CatalogID")]
        public int? CatalogID
        {
            get
            {
                return _catalogID;
            }
            // Assigning null always raises both calls, even when CatalogID is already null, so
            // clearing it twice reports two changes.
            set
            {
                var oldValue = _catalogID;
                _catalogID = value;
                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    OnPropertyChanged("CatalogID", oldValue, _catalogID);
                    OnMappingPropertyChanged("CatalogID", oldValue, _catalogID);
                }
            }
        }

        /// <summary>
        /// 件数
        /// </summary>
        [ColumnMapping(Name = "CatalogCount")]
        public int? CatalogCount
        {
            get
            {
                return _catalogCount;
            }
            // No range check is made: zero and negative counts are stored and reported like any
            // other value.
            set
            {
                var oldValue = _catalogCount;
                _catalogCount = value;
                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    // Both calls receive the same three arguments, and the mapping call always
                    // runs right after the general one.
                    OnPropertyChanged("CatalogCount", oldValue, _catalogCount);
                    OnMappingPropertyChanged("CatalogCount", oldValue, _catalogCount);
                }
            }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get
            {
                return _createUser;
            }
            set
            {
                var oldValue = _createUser;
                _createUser = value;
                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get
            {
                return _createTime;
            }
            // Nullable DateTime equality compares ticks only. A time with the same ticks but a
            // different DateTimeKind is stored, yet it counts as unchanged and raises no calls.
            set
            {
                var oldValue = _createTime;
                _createTime = value;
                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
            get
            {
                return _updateUser;
            }
            set
            {
                var oldValue = _updateUser;
                _updateUser = value;
                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    OnPropertyChanged("UpdateUser", oldValue, _updateUser);
                    OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
                }
            }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            get
            {
                return _updateTime;
            }
            // UpdateTime and UpdateUser are separate properties with separate notifications;
            // setting one does not touch the other.
            set
            {
                var oldValue = _updateTime;
                _updateTime = value;
                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    OnPropertyChanged("UpdateTime", oldValue, _updateTime);
                    OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
                }
            }
        }

        /// <summary>
        /// 删除人
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get
            {
                return _deleteUser;
            }
            // Setting DeleteUser only changes this in-memory value and raises the notifications;
            // nothing in this class removes or filters the row.
            set
            {
                var oldValue = _deleteUser;
                _deleteUser = value;
                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
                }
            }
        }

        /// <summary>
        /// 删除时间
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get
            {
                return _deleteTime;
            }
            set
            {
                var oldValue = _deleteTime;
                _deleteTime = value;
                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                    OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
                }
            }
        }
        #endregion - Public Properties -
    }
}
