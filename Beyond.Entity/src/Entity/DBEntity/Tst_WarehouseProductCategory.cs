/*
 * Maps one row of the Tst_WarehouseProductCategory table, keyed by an auto-increment ID and
 * ordered by ID descending by default. Each row links a virtual address ID, a channel ID and a
 * catalog ID, and carries create and update audit fields, an enabled flag and an IdPath string.
 * Each setter remembers the old field, stores the new value, and raises OnPropertyChanged when the
 * new value is null or differs from the old one. Every property except ID also raises
 * OnMappingPropertyChanged with its column name. IdPath is the only property whose input is passed
 * through the SubStr extension, with 100, before it is stored.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 【Tst_WarehouseProductCategory】末端集货线及商品类目
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_WarehouseProductCategory", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public class Tst_WarehouseProductCategory : BaseEntity
    {
        #region 字段
        /// <summary>
        /// ID
        /// </summary>
        private int? _iD;
        /// <summary>
        /// 华东虚拟地区
        /// </summary>
        private int? _virtualAddressID;
        /// <summary>
        /// 渠道商城
        /// </summary>
        private int? _channelID;
        /// <summary>
        /// 商品类目
        /// </summary>
        private int? _catalogID;
        /// <summary>
        /// 创建用户
        /// </summary>
        private int? _createUser;
        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? _createTime;
        /// <summary>
        /// 修改用户
        /// </summary>
        private int? _updateUser;
        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime? _updateTime;
        /// <summary>
        /// 是否有效
        /// </summary>
        private bool? _isEnabled;
        /// <summary>
        /// 地区ID集合
        /// </summary>
        private string _idPath;
        #endregion

        #region 属性
        /// <summary>
        /// ID
        /// </summary>
        [ColumnMapping(Name = "ID", AutoIncrement = true)]
        public int? ID
        {
            get
            {
                return this._iD;
            }
            set
            {
                // oldValue must be read before the assignment; reading it afterwards would make
                // every comparison equal and suppress all notifications.
                var oldValue = this._iD;
                this._iD = value;

                if (value == null || !value.Equals(oldValue))
                {
                    // ID notifies only through OnPropertyChanged, so it is the one column here
                    // never passed to OnMappingPropertyChanged.
                    this.OnPropertyChanged("ID", oldValue, this._iD);
                }
            }
        }
        /// <summary>
        /// 华东虚拟地区
        /// </summary>
        [ColumnMapping(Name = "VirtualAddressID")]
        public int? VirtualAddressID
        {
            get
            {
                return this._virtualAddressID;
            }
            set
            {
                var oldValue = this._virtualAddressID;
                this._virtualAddressID = value;

                // Assigning null always notifies, including null over null. A non-null value
                // notifies when it differs: 12 over 11 or 12 over null notifies, and 12 over 12
                // does not.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("VirtualAddressID", oldValue, this._virtualAddressID);
                    this.OnMappingPropertyChanged("VirtualAddressID", oldValue, this._virtualAddressID);
                }
            }
        }
        /// <summary>
        /// 渠道商城
        /// </summary>
        [ColumnMapping(Name = "ChannelID")]
        public int? ChannelID
        {
            get
            {
                return this._channelID;
            }
            set
            {
                var oldValue = this._channelID;
                this._channelID = value;

                if (value == null || !value.Equals(oldValue))
                {
                    // Handlers see the stored new value, because the field is written before
                    // either hook runs.
                    this.OnPropertyChanged("ChannelID", oldValue, this._channelID);
                    this.OnMappingPropertyChanged("ChannelID", oldValue, this._channelID);
                }
            }
        }
        /// <summary>
        /// 商品类目
        /// </summary>
        [ColumnMapping(Name = "CatalogID")]
        public int? CatalogID
        {
            get
            {
                return this._catalogID;
            }
            set
            {
                var oldValue = this._catalogID;
                this._catalogID = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CatalogID", oldValue, this._catalogID);
                    this.OnMappingPropertyChanged("CatalogID", oldValue, this._catalogID);
                }
            }
        }
        /// <summary>
        /// 创建用户
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get
            {
                return this._createUser;
            }
            set
            {
                var oldValue = this._createUser;
                // Nothing shown here fills CreateUser or CreateTime; they hold whatever the caller
                // assigns and stay null otherwise.
                this._createUser = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateUser", oldValue, this._createUser);
                    this.OnMappingPropertyChanged("CreateUser", oldValue, this._createUser);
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
                return this._createTime;
            }
            set
            {
                var oldValue = this._createTime;
                this._createTime = value;

                // DateTime equality compares ticks only, so setting the same instant with a
                // different DateTimeKind is treated as unchanged and raises no events.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateTime", oldValue, this._createTime);
                    this.OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
                }
            }
        }
        /// <summary>
        /// 修改用户
        /// </summary>
        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
            get
            {
                return this._updateUser;
            }
            set
            {
                var oldValue = this._updateUser;
                this._updateUser = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("UpdateUser", oldValue, this._updateUser);
                    this.OnMappingPropertyChanged("UpdateUser", oldValue, this._updateUser);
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
                return this._updateTime;
            }
            set
            {
                var oldValue = this._updateTime;
                // Setting UpdateTime does not touch CreateTime or UpdateUser; each audit field is
                // stored and reported on its own.
                this._updateTime = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("UpdateTime", oldValue, this._updateTime);
                    this.OnMappingPropertyChanged("UpdateTime", oldValue, this._updateTime);
                }
            }
        }
        /// <summary>
        /// 是否有效
        /// </summary>
        [ColumnMapping(Name = "IsEnabled")]
        public bool? IsEnabled
        {
            get
            {
                return this._isEnabled;
            }
            set
            {
                var oldValue = this._isEnabled;
                this._isEnabled = value;

                // For bool? the rule works out as follows: false over true notifies, false over
                // null notifies, null over false notifies, and true over true stays silent.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IsEnabled", oldValue, this._isEnabled);
                    this.OnMappingPropertyChanged("IsEnabled", oldValue, this._isEnabled);
                }
            }
        }
        /// <summary>
        /// 地区ID集合
        /// </summary>
        [ColumnMapping(Name = "IdPath")]
        public string IdPath
        {
            get
            {
                return this._idPath;
            }
            set
            {
                var oldValue = this._idPath;
                // The value goes through SubStr(100) from the framework extensions before it is
                // stored, and both hooks report that stored result as the new value.
                this._idPath = value.SubStr(100);

                // The check compares the raw incoming value, not the stored result, with the
                // previous stored value. String Equals is ordinal and case-sensitive here, so "a"
                // over "A" notifies.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IdPath", oldValue, this._idPath);
                    this.OnMappingPropertyChanged("IdPath", oldValue, this._idPath);
                }
            }
        }
        #endregion
    }
}
