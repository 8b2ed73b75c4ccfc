using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 实体类BSR_ChannelWarehouse 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "BSR_ChannelWarehouse", PrimaryKey = "RuleID", DefaultOrderBy = " RuleID Desc")]
    public partial class BSR_ChannelWarehouse : BaseEntity
    {
        /// <summary>
        /// The table mapping names RuleID as the key. This is one row linking a rule to a customer
        /// warehouse, so one RuleID maps to one warehouse unless the database says otherwise.
        /// </summary>
        private int? _ruleID;
		private int? _warehouseID;
		private int? _createUser;
		private DateTime? _createTime;
		private int? _updateUser;
		private DateTime? _updateTime;
		private int? _deleteUser;
		private DateTime? _deleteTime;

		#region Model
		/// <summary>
		/// 名称 : RuleID
		/// 描述 : (子ID,由模板确定，保证渠道下的规则唯一)
		/// 类型 : int
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "RuleID")]
		public int? RuleID
		{
			// Unlike BSR_ChannelRule, RuleID here is not auto-increment. The caller must supply
			// it, and it is reported to the mapping layer like any other column.
			set
			{
			    var oldValue = this._ruleID;
				this._ruleID = value;
				// Null always raises both events, and an unchanged non-null value raises none. The
				// same rule holds for every setter in this class.
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("RuleID", oldValue, this._ruleID);
					this.OnMappingPropertyChanged("RuleID", oldValue, this._ruleID);
				}
			}
			get
			{
				return this._ruleID;
			}
		}

		/// <summary>
		/// 名称 : WarehouseID
		/// 描述 : (客户仓库)
		/// 类型 : int
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "WarehouseID")]
		public int? WarehouseID
		{
			set
			{
			    var oldValue = this._warehouseID;
				this._warehouseID = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("WarehouseID", oldValue, this._warehouseID);
					this.OnMappingPropertyChanged("WarehouseID", oldValue, this._warehouseID);
				}
			}
			get
			{
				return this._warehouseID;
			}
		}

		/// <summary>
		/// 名称 : CreateUser
		/// 描述 : (创建者)
		/// 类型 : int
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "CreateUser")]
		public int? CreateUser
		{
			set
			{
			    var oldValue = this._createUser;
				this._createUser = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("CreateUser", oldValue, this._createUser);
					this.OnMappingPropertyChanged("CreateUser", oldValue, this._createUser);
				}
			}
			get
			{
				return this._createUser;
			}
		}

		/// <summary>
		/// 名称 : CreateTime
		/// 描述 : (创建时间)
		/// 类型 : DateTime
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			set
			{
			    var oldValue = this._createTime;
				this._createTime = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("CreateTime", oldValue, this._createTime);
					this.OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
				}
			}
			get
			{
				return this._createTime;
			}
		}

		/// <summary>
		/// 名称 : UpdateUser
		/// 描述 : (更新者)
		/// 类型 : int
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "UpdateUser")]
		public int? UpdateUser
		{
			set
			{
			    var oldValue = this._updateUser;
				this._updateUser = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("UpdateUser", oldValue, this._updateUser);
					this.OnMappingPropertyChanged("UpdateUser", oldValue, this._updateUser);
				}
			}
			get
			{
				return this._updateUser;
			}
		}

		/// <summary>
		/// 名称 : UpdateTime
		/// 描述 : (更新时间)
		/// 类型 : DateTime
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "UpdateTime")]
		public DateTime? UpdateTime
		{
			set
			{
			    var oldValue = this._updateTime;
				this._updateTime = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("UpdateTime", oldValue, this._updateTime);
					this.OnMappingPropertyChanged("UpdateTime", oldValue, this._updateTime);
				}
			}
			get
			{
				return this._updateTime;
			}
		}

		/// <summary>
		/// 名称 : DeleteUser
		/// 描述 : (删除者)
		/// 类型 : int
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "DeleteUser")]
		public int? DeleteUser
		{
			set
			{
			    var oldValue = this._deleteUser;
				this._deleteUser = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("DeleteUser", oldValue, this._deleteUser);
					this.OnMappingPropertyChanged("DeleteUser", oldValue, this._deleteUser);
				}
			}
			get
			{
				return this._deleteUser;
			}
		}

		/// <summary>
		/// 名称 : DeleteTime
		/// 描述 : (删除时间)
		/// 类型 : DateTime
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "DeleteTime")]
		public DateTime? DeleteTime
		{
			set
			{
			    var oldValue = this._deleteTime;
				this._deleteTime = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);
					this.OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime);
				}
			}
			get
			{
				return this._deleteTime;
			}
		}
		#endregion
   } 
}
