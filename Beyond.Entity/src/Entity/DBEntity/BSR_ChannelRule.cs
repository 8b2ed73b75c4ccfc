using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 实体类BSR_ChannelRule 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "BSR_ChannelRule", PrimaryKey = "ChannelID", DefaultOrderBy = " ChannelID Desc")]
    public partial class BSR_ChannelRule : BaseEntity
    {
        /// <summary>
        /// Field order here does not follow property order; the mapping layer reads the
        /// ColumnMapping attributes on the properties, not these backing fields.
        /// </summary>
        private int? _ruleID;
		private int? _channelID;
		private decimal? _cR_ParcelWeightMin;
		private decimal? _cR_ParcelWeightMax;
		private int? _cR_ParcelSKUQuantity;
		private int? _cR_ParcelAmountSum;
		private short? _cR_ParcelQuantityPerDay;
		/// <summary>
		/// Stored as int even though the column note gives a two-decimal range, so any fractional
		/// main-bill weight is lost before it reaches this field.
		/// </summary>
		private int? _cR_MAWBWeight;
		private int? _cR_MAWBParcelQuantiey;
		private decimal? _cR_DeclareValue;
		private int? _createUser;
		private DateTime? _createTime;
		private int? _updateUser;
		private DateTime? _updateTime;
		private int? _deleteUser;
		private DateTime? _deleteTime;
		private int? _orderyBy;

		#region Model
		/// <summary>
		/// 名称 : ChannelID
		/// 描述 : (渠道ID)
		/// 类型 : int
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 引用BSR_Channel.LngID
		/// </summary>
		[ColumnMapping(Name = "ChannelID")]
		public int? ChannelID
		{
			// Every setter in this class stores first and then raises events, so handlers that
			// read the property see the new value while receiving the old one as an argument.
			set
			{
			    var oldValue = this._channelID;
				this._channelID = value;
				// Setting null always raises both events, even if the field was already null,
				// because the null branch skips the equality test. Only a non-null value equal to
				// the old one is silent.
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("ChannelID", oldValue, this._channelID);
					// The mapping event is what the persistence layer watches, so a column whose
					// setter skips it is left out of the fields reported as changed.
					this.OnMappingPropertyChanged("ChannelID", oldValue, this._channelID);
				}
			}
			get
			{
				return this._channelID;
			}
		}

		/// <summary>
		/// 名称 : RuleID
		/// 描述 : (子ID,由模板确定，保证渠道下的规则唯一)
		/// 类型 : int
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : true
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "RuleID", AutoIncrement = true)]
		public int? RuleID
		{
			set
			{
			    var oldValue = this._ruleID;
				this._ruleID = value;
				// RuleID is auto-increment, so only the plain property event is raised here. The
				// mapping event is left out so the key is not reported among changed columns. The
				// table mapping names ChannelID as primary key while RuleID's own note marks
				// itself as the key.
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("RuleID", oldValue, this._ruleID);
				}
			}
			get
			{
				return this._ruleID;
			}
		}

		/// <summary>
		/// 名称 : CR_ParcelWeightMin
		/// 描述 : (渠道匹配件重量的最小值)
		/// 类型 : decimal
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 范围在0~999999.99之间。
		/// </summary>
		[ColumnMapping(Name = "CR_ParcelWeightMin")]
		public decimal? CR_ParcelWeightMin
		{
			set
			{
			    var oldValue = this._cR_ParcelWeightMin;
				this._cR_ParcelWeightMin = value;
				// Nullable decimal equality compares numeric value, so 1.0 and 1.00 count as equal
				// and raise no event, even though their scale differs.
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("CR_ParcelWeightMin", oldValue, this._cR_ParcelWeightMin);
					this.OnMappingPropertyChanged("CR_ParcelWeightMin", oldValue, this._cR_ParcelWeightMin);
				}
			}
			get
			{
				return this._cR_ParcelWeightMin;
			}
		}

		/// <summary>
		/// 名称 : CR_ParcelWeightMax
		/// 描述 : (渠道匹配件重量的最大值)
		/// 类型 : decimal
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 范围在0~999999.99之间
		/// </summary>
		[ColumnMapping(Name = "CR_ParcelWeightMax")]
		public decimal? CR_ParcelWeightMax
		{
			set
			{
			    var oldValue = this._cR_ParcelWeightMax;
				this._cR_ParcelWeightMax = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("CR_ParcelWeightMax", oldValue, this._cR_ParcelWeightMax);
					this.OnMappingPropertyChanged("CR_ParcelWeightMax", oldValue, this._cR_ParcelWeightMax);
				}
			}
			get
			{
				return this._cR_ParcelWeightMax;
			}
		}

		/// <summary>
		/// 名称 : CR_ParcelSKUQuantity
		/// 描述 : (运送件SKU总数量，
		/// 说明：同一SKU超过10个，数量为1，含10个及以下，数量为0)
		/// 类型 : int
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "CR_ParcelSKUQuantity")]
		public int? CR_ParcelSKUQuantity
		{
			// Per the column note, the count goes up by 1 only for an SKU appearing more than 10
			// times in a parcel. For example, a parcel holding 12 of one SKU and 3 of another
			// counts as 1.
			set
			{
			    var oldValue = this._cR_ParcelSKUQuantity;
				this._cR_ParcelSKUQuantity = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("CR_ParcelSKUQuantity", oldValue, this._cR_ParcelSKUQuantity);
					this.OnMappingPropertyChanged("CR_ParcelSKUQuantity", oldValue, this._cR_ParcelSKUQuantity);
				}
			}
			get
			{
				return this._cR_ParcelSKUQuantity;
			}
		}

		/// <summary>
		/// 名称 : CR_ParcelAmountSum
		/// 描述 : (运送件的应交金额，
		/// 比如：渠道为电商件，2000元，此字段存20000
		/// 非电商件，1000元，此字段存10000)
		/// 类型 : int
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "CR_ParcelAmountSum")]
		public int? CR_ParcelAmountSum
		{
			// The column note gives this as the payable amount times ten, stored as an integer.
			// For example, 2000 is kept as 20000, so compare against a scaled value, not the raw
			// amount.
			set
			{
			    var oldValue = this._cR_ParcelAmountSum;
				this._cR_ParcelAmountSum = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("CR_ParcelAmountSum", oldValue, this._cR_ParcelAmountSum);
					this.OnMappingPropertyChanged("CR_ParcelAmountSum", oldValue, this._cR_ParcelAmountSum);
				}
			}
			get
			{
				return this._cR_ParcelAmountSum;
			}
		}

		/// <summary>
		/// 名称 : CR_ParcelQuantityPerDay
		/// 描述 : (快件当日发送数量)
		/// 类型 : short
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "CR_ParcelQuantityPerDay")]
		public short? CR_ParcelQuantityPerDay
		{
			// Held as short, so a daily count above 32767 cannot be assigned without an explicit
			// narrowing cast.
			set
			{
			    var oldValue = this._cR_ParcelQuantityPerDay;
				this._cR_ParcelQuantityPerDay = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("CR_ParcelQuantityPerDay", oldValue, this._cR_ParcelQuantityPerDay);
					this.OnMappingPropertyChanged("CR_ParcelQuantityPerDay", oldValue, this._cR_ParcelQuantityPerDay);
				}
			}
			get
			{
				return this._cR_ParcelQuantityPerDay;
			}
		}

		/// <summary>
		/// 名称 : CR_MAWBWeight
		/// 描述 : (渠道匹配的主单重量)
		/// 类型 : int
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 范围在0~999999.99之间。
		/// </summary>
		[ColumnMapping(Name = "CR_MAWBWeight")]
		public int? CR_MAWBWeight
		{
			set
			{
			    var oldValue = this._cR_MAWBWeight;
				this._cR_MAWBWeight = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("CR_MAWBWeight", oldValue, this._cR_MAWBWeight);
					this.OnMappingPropertyChanged("CR_MAWBWeight", oldValue, this._cR_MAWBWeight);
				}
			}
			get
			{
				return this._cR_MAWBWeight;
			}
		}

		/// <summary>
		/// 名称 : CR_MAWBParcelQuantiey
		/// 描述 : (主单包裹数量)
		/// 类型 : int
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "CR_MAWBParcelQuantiey")]
		public int? CR_MAWBParcelQuantiey
		{
			set
			{
			    var oldValue = this._cR_MAWBParcelQuantiey;
				this._cR_MAWBParcelQuantiey = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("CR_MAWBParcelQuantiey", oldValue, this._cR_MAWBParcelQuantiey);
					this.OnMappingPropertyChanged("CR_MAWBParcelQuantiey", oldValue, this._cR_MAWBParcelQuantiey);
				}
			}
			get
			{
				return this._cR_MAWBParcelQuantiey;
			}
		}

		/// <summary>
		/// 名称 : CR_DeclareValue
		/// 描述 : (渠道包裹鼓励的申报价格)
		/// 类型 : decimal
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 范围在0~999999.99之间。
		/// </summary>
		[ColumnMapping(Name = "CR_DeclareValue")]
		public decimal? CR_DeclareValue
		{
			set
			{
			    var oldValue = this._cR_DeclareValue;
				this._cR_DeclareValue = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("CR_DeclareValue", oldValue, this._cR_DeclareValue);
					this.OnMappingPropertyChanged("CR_DeclareValue", oldValue, this._cR_DeclareValue);
				}
			}
			get
			{
				return this._cR_DeclareValue;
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

		/// <summary>
		/// 名称 : OrderyBy
		/// 描述 : (排序)
		/// 类型 : int
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "OrderyBy")]
		public int? OrderyBy
		{
			set
			{
			    var oldValue = this._orderyBy;
				this._orderyBy = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("OrderyBy", oldValue, this._orderyBy);
					this.OnMappingPropertyChanged("OrderyBy", oldValue, this._orderyBy);
				}
			}
			get
			{
				return this._orderyBy;
			}
		}
		#endregion
   } 
}
