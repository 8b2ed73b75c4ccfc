/*
 * Represents one row of the BSR_ChannelCargoShare table as a change-tracked entity. The row holds
 * a rule key, a product catalog key, a decimal share value, and create, update and delete audit
 * stamps. The class attributes mark it serializable and declare RuleID as the key, with " RuleID
 * Desc" as the default ordering text. Every setter stores the new value before deciding whether to
 * notify. It calls OnPropertyChanged and then OnMappingPropertyChanged from BaseEntity unless the
 * new value is non-null and equal to the old one, so a null assignment always notifies, even over
 * an existing null.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 说明:计费规则参数-件数分摊
    /// </summary>
    [Serializable]
    [TableMapping(Name = "BSR_ChannelCargoShare", PrimaryKey = "RuleID", DefaultOrderBy = " RuleID Desc")]
    public class BSR_ChannelCargoShare : BaseEntity
    {
        #region - Private Variables -
        private int? _ruleID;//主键
        private int? _catalogID;//产品目录ID
        /// <summary>
        /// Held as decimal rather than a binary floating type, so a value such as 0.1 is kept
        /// exactly as given.
        /// </summary>
        private decimal? _cCS_ShareValue;//分摊值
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
            // Example: old 12, set 12 makes no calls; set 13 makes both calls with 12 and 13; old
            // 12, set null makes both calls with 12 and null.
            set
            {
                var oldValue = _ruleID;
                _ruleID = value;
                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    // Both calls get the same name literal as the ColumnMapping attribute above,
                    // and a rename of the property would not change it.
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
            // No check ties CatalogID to an existing catalog here; any integer or null is accepted
            // and notified.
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
        /// 分摊值
        /// </summary>
        [ColumnMapping(Name = "CCS_ShareValue")]
        public decimal? CCS_ShareValue
        {
            get
            {
                return _cCS_ShareValue;
            }
            // Decimal equality ignores trailing zeros. Replacing 1.5 with 1.50 raises no calls,
            // even though the field now holds 1.50 with its new scale.
            set
            {
                var oldValue = _cCS_ShareValue;
                _cCS_ShareValue = value;
                // A zero share is a real value, so setting 0 over null notifies, while setting 0
                // over 0 does not.
                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    OnPropertyChanged("CCS_ShareValue", oldValue, _cCS_ShareValue);
                    OnMappingPropertyChanged("CCS_ShareValue", oldValue, _cCS_ShareValue);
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
            // The notifications are made after the assignment, so old and new are the values
            // before and after this set.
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
            // Nullable DateTime equality compares ticks only, so a time that differs only in
            // DateTimeKind counts as unchanged and raises no calls.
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
            // UpdateUser and UpdateTime notify on their own; this class never stamps one when the
            // other changes.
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
            // DeleteUser and DeleteTime are separate properties. Setting one neither fills nor
            // clears the other, and nothing in this class acts on them beyond notifying.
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
