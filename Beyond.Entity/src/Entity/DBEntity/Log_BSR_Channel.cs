using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 实体类Log_BSR_Channel 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Log_BSR_Channel", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public partial class Log_BSR_Channel : BaseEntity
    {
        /// <summary>
        /// The string fields are truncated on assignment to 100 characters, except Message, which
        /// is truncated to 1000. Values read back can therefore be shorter than what was assigned.
        /// </summary>
        private int? _iD;
		private string _anyCode;
		private string _oSDeliveryCode;
		private string _orderCode;
		private int? _userID;
		private int? _productID;
		private string _channelCode;
		private string _message;
		private int? _createUser;
		private DateTime? _createTime;
		private int? _updateUser;
		private DateTime? _updateTime;
		private int? _deleteUser;
		private DateTime? _deleteTime;

		#region Model
		/// <summary>
		/// 名称 : ID
		/// 描述 : (ID)
		/// 类型 : int
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : true
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "ID", AutoIncrement = true)]
		public int? ID
		{
			set
			{
			    // ID is auto-increment, so it raises only the plain property event and is not
			    // reported as a changed mapped column.
			    var oldValue = this._iD;
				this._iD = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("ID", oldValue, this._iD);
				}
			}
			get
			{
				return this._iD;
			}
		}

		/// <summary>
		/// 名称 : AnyCode
		/// 描述 : (外箱号)
		/// 类型 : string
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "AnyCode")]
		public string AnyCode
		{
			set
			{
			    var oldValue = this._anyCode;
				// SubStr is called on value before the null check below, so its handling of a null
				// string decides whether clearing this field works.
				this._anyCode = value.SubStr(100);
				// The test compares the untruncated value with the stored old value. If the stored
				// text was cut to 100 characters, assigning the same long text again never
				// matches, so both events fire again.
				if (value == null || value.Equals(oldValue) == false)
				{
					// Handlers receive the truncated stored value, not the value passed in.
					this.OnPropertyChanged("AnyCode", oldValue, this._anyCode);
					this.OnMappingPropertyChanged("AnyCode", oldValue, this._anyCode);
				}
			}
			get
			{
				return this._anyCode;
			}
		}

		/// <summary>
		/// 名称 : OSDeliveryCode
		/// 描述 : (客户订单号)
		/// 类型 : string
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "OSDeliveryCode")]
		public string OSDeliveryCode
		{
			set
			{
			    var oldValue = this._oSDeliveryCode;
				// Truncated to 100 characters, and compared before truncation in the same way as
				// AnyCode.
				this._oSDeliveryCode = value.SubStr(100);
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("OSDeliveryCode", oldValue, this._oSDeliveryCode);
					this.OnMappingPropertyChanged("OSDeliveryCode", oldValue, this._oSDeliveryCode);
				}
			}
			get
			{
				return this._oSDeliveryCode;
			}
		}

		/// <summary>
		/// 名称 : OrderCode
		/// 描述 : (订单号)
		/// 类型 : string
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "OrderCode")]
		public string OrderCode
		{
			set
			{
			    var oldValue = this._orderCode;
				// Truncated to 100 characters, and compared before truncation in the same way as
				// AnyCode.
				this._orderCode = value.SubStr(100);
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("OrderCode", oldValue, this._orderCode);
					this.OnMappingPropertyChanged("OrderCode", oldValue, this._orderCode);
				}
			}
			get
			{
				return this._orderCode;
			}
		}

		/// <summary>
		/// 名称 : UserID
		/// 描述 : (发件人ID)
		/// 类型 : int
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "UserID")]
		public int? UserID
		{
			set
			{
			    var oldValue = this._userID;
				this._userID = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("UserID", oldValue, this._userID);
					this.OnMappingPropertyChanged("UserID", oldValue, this._userID);
				}
			}
			get
			{
				return this._userID;
			}
		}

		/// <summary>
		/// 名称 : ProductID
		/// 描述 : (产品ID)
		/// 类型 : int
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "ProductID")]
		public int? ProductID
		{
			set
			{
			    var oldValue = this._productID;
				this._productID = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("ProductID", oldValue, this._productID);
					this.OnMappingPropertyChanged("ProductID", oldValue, this._productID);
				}
			}
			get
			{
				return this._productID;
			}
		}

		/// <summary>
		/// 名称 : ChannelCode
		/// 描述 : (渠道单号)
		/// 类型 : string
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "ChannelCode")]
		public string ChannelCode
		{
			set
			{
			    var oldValue = this._channelCode;
				// Truncated to 100 characters, and compared before truncation in the same way as
				// AnyCode.
				this._channelCode = value.SubStr(100);
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("ChannelCode", oldValue, this._channelCode);
					this.OnMappingPropertyChanged("ChannelCode", oldValue, this._channelCode);
				}
			}
			get
			{
				return this._channelCode;
			}
		}

		/// <summary>
		/// 名称 : Message
		/// 描述 : (消息)
		/// 类型 : string
		/// 允许空 : true
		/// 系统默认值 : 
		/// 是否主键 : false
		/// 备注说明 : 
		/// </summary>
		[ColumnMapping(Name = "Message")]
		public string Message
		{
			set
			{
			    var oldValue = this._message;
				// Message gets a longer limit of 1000 characters. Text past that is lost when
				// stored, and reassigning the full text raises events again.
				this._message = value.SubStr(1000);
				if (value == null || value.Equals(oldValue) == false)
				{
					this.OnPropertyChanged("Message", oldValue, this._message);
					this.OnMappingPropertyChanged("Message", oldValue, this._message);
				}
			}
			get
			{
				return this._message;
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
