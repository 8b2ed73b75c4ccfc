/*
 * Represents one row of the BSR_ChannelCargoType table as a change-tracked entity. The row holds a
 * rule key, a product catalog key, a string flag, and create, update and delete audit stamps. The
 * nullable value-type setters store the new value, then call OnPropertyChanged and
 * OnMappingPropertyChanged from BaseEntity unless it is non-null and equal to the old value. The
 * string setter differs: it stores the result of the SubStr extension on the input, while its
 * unchanged test compares the raw input with the stored value. RuleID is declared as the key, with
 * " RuleID Desc" as the default ordering text.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 说明:适用物品类型表
    /// </summary>
    [Serializable]
    [TableMapping(Name = "BSR_ChannelCargoType", PrimaryKey = "RuleID", DefaultOrderBy = " RuleID Desc")]
    public class BSR_ChannelCargoType : BaseEntity
    {
        #region - Private Variables -
        private int? _ruleID;//主键
        private int? _catalogID;//产品目录ID
        /// <summary>
        /// Unlike the other fields this one is a reference type, so its setter uses a null check
        /// instead of HasValue.
        /// </summary>
        private string _cCT_IncludeSing;//包含标识
        private int? _createUser;//创建人
        private DateTime? _createTime;//创建时间
        private int? _updateUser;//修改人
        private DateTime? _updateTime;//修改时间
        private int? _deleteUser;//删除人
        /// <summary>
        /// All fields start as null, so a fresh instance reports null for each column until that
        /// column's setter runs.
        /// </summary>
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
            // Example: old 4, set 4 makes no calls; set 9 makes both calls with 4 and 9; old null,
            // set null still makes both calls.
            set
            {
                var oldValue = _ruleID;
                _ruleID = value;
                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    // The property name is passed as a string literal that matches the
                    // ColumnMapping name; renaming the property leaves it unchanged.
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
            // Any assignment of null notifies, so clearing CatalogID twice reports two changes.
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
        /// 包含标识
        /// </summary>
        [ColumnMapping(Name = "CCT_IncludeSing")]
        public string CCT_IncludeSing
        {
            get
            {
                return _cCT_IncludeSing;
            }
            // Both calls report the SubStr result with argument 1 as the new value, not the raw
            // input, so handlers see what the field holds.
            set
            {
                var oldValue = _cCT_IncludeSing;
                _cCT_IncludeSing = value.SubStr(1);
                // String Equals here is ordinal and case-sensitive, so "Y" over "y" notifies. A
                // null input always notifies, even when the field is already null.
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("CCT_IncludeSing", oldValue, _cCT_IncludeSing);
                    OnMappingPropertyChanged("CCT_IncludeSing", oldValue, _cCT_IncludeSing);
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
            // Nullable DateTime equality compares ticks only, so a time differing just in
            // DateTimeKind is stored but raises no calls.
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
            // UpdateUser and UpdateTime notify independently; this class never sets one when the
            // other changes.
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
            // Setting DeleteUser only changes the in-memory value and notifies; nothing here
            // removes or hides the row.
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
            // Assignment comes before the notifications, so a handler reading DeleteTime sees the
            // new time.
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
