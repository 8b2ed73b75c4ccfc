/*
 * Maps one row of the TR_OperateTime table onto a BaseEntity subclass. The row holds a nullable
 * key, a transport record id, nullable timestamps for each handling step, int? status flags, and
 * some warehouse, country, channel and user columns. Every property wraps a private backing field.
 * Its setter first stores the new value, then passes the old and new values to the base class's
 * OnPropertyChanged and OnMappingPropertyChanged. No member reads another property, so the only
 * shared state is the backing fields and whatever the base class does with those two calls.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Lorlaria.Entity.DBEntity
{
	/// <summary>
	/// Table:TR_OperateTime
	/// </summary>
    [Serializable]
	[TableMapping(Name="TR_OperateTime", PrimaryKey="ID", DefaultOrderBy = " ID Desc")]
	public class TR_OperateTime : BaseEntity
	{
      
		/// <summary>
		/// Calls no setter, so no change events are raised during construction and every column
		/// reads as null until a setter runs.
		/// </summary>
		public TR_OperateTime(){}

        #region private fields
		
		/// <summary>
		/// Every backing field is a nullable value type or a string, so null means a column that is
		/// unset or empty. Each setter keeps the previous field value to decide whether to notify
		/// and to report the old value.
		/// </summary>
		private long? _iD;

		private long? _transportMstID;

		private DateTime? _collectionTime;

		private DateTime? _warehousingTime;

		private DateTime? _paymentTime;

		private DateTime? _checkTime;

		private DateTime? _listingTime;

		private DateTime? _offShelfTime;

		private DateTime? _deliveryTime;

		private DateTime? _updateTime;

		/// <summary>
		/// Flag columns such as this one, _isAbnormals and _isClaim are plain int? values with no
		/// range check, so any integer, including 0, is stored and compared like any other value.
		/// </summary>
		private int? _isRepeat;

		private int? _createUser;

		/// <summary>
		/// This is the only string field in this class whose setter passes the input through SubStr
		/// before storing it; _channelCode stores its input unchanged.
		/// </summary>
		private string _userCode;

		private DateTime? _repeatTime;

		private int? _operateStatus;

		private DateTime? _spitTime;

		private DateTime? _mergeTime;

		private DateTime? _baggingTime;

		private int? _isAbnormals;

		private DateTime? _abnormalsTime;

		private int? _warehouseID;

		private int? _countryID;

		private int? _productChannelID;

		private string _channelCode;

		private DateTime? _takeOffTime;

		private DateTime? _landTime;

		private DateTime? _completedTime;

		private int? _isClaim;

		#endregion

#region public properties

		/// <summary>
		/// Key column named in TableMapping. Unlike Tr_AliSkuConfig.Id and Tst_CatalogSpecUnit.Id,
		/// its ColumnMapping carries no AutoIncrement flag, and its setter raises
		/// OnMappingPropertyChanged as well as OnPropertyChanged.
		/// </summary>
		[ColumnMapping(Name="ID")]
		public long? ID
		{
			get{ return _iD; }
			set
			{
				// The old value is captured before the field is overwritten. The events therefore
				// receive the pair (old, new), and a handler that reads ID already sees the new
				// value.
				var fv = _iD;
				_iD = value;
				// For a nullable type, default(long?) is null, so the first test is a null check.
				// Assigning null always raises both events, even when the field was already null,
				// and the short-circuit keeps Equals from running on null. Otherwise Equals
				// compares values: setting 5 when 5 is stored raises nothing, while setting 7
				// raises both events with (5, 7).
				if(value == default(long?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "ID", fv, _iD);
					base.OnMappingPropertyChanged("ID", fv, _iD);
				}
			}
		}

		[ColumnMapping(Name="TransportMstID")]
		public long? TransportMstID
		{
			get{ return _transportMstID; }
			set
			{
				var fv = _transportMstID;
				_transportMstID = value;
				if(value == default(long?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "TransportMstID", fv, _transportMstID);
					base.OnMappingPropertyChanged("TransportMstID", fv, _transportMstID);
				}
			}
		}

		/// <summary>
		/// 揽收操作时间
		/// </summary>
		[ColumnMapping(Name="CollectionTime")]
		public DateTime? CollectionTime
		{
			get{ return _collectionTime; }
			set
			{
				var fv = _collectionTime;
				// The field is overwritten before the change test, so even an assignment that
				// raises no event changes what the getter returns.
				_collectionTime = value;
				// DateTime equality compares ticks only and ignores Kind. Assigning the same ticks
				// with Utc instead of Local counts as unchanged and raises no event, although the
				// field now holds the Utc value.
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "CollectionTime", fv, _collectionTime);
					base.OnMappingPropertyChanged("CollectionTime", fv, _collectionTime);
				}
			}
		}

		/// <summary>
		/// 入库操作时间
		/// </summary>
		[ColumnMapping(Name="WarehousingTime")]
		public DateTime? WarehousingTime
		{
			get{ return _warehousingTime; }
			set
			{
				var fv = _warehousingTime;
				_warehousingTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "WarehousingTime", fv, _warehousingTime);
					base.OnMappingPropertyChanged("WarehousingTime", fv, _warehousingTime);
				}
			}
		}

		/// <summary>
		/// 打包操作时间
		/// </summary>
		[ColumnMapping(Name="PaymentTime")]
		public DateTime? PaymentTime
		{
			get{ return _paymentTime; }
			set
			{
				var fv = _paymentTime;
				_paymentTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "PaymentTime", fv, _paymentTime);
					base.OnMappingPropertyChanged("PaymentTime", fv, _paymentTime);
				}
			}
		}

		/// <summary>
		/// 复核时间
		/// </summary>
		[ColumnMapping(Name="CheckTime")]
		public DateTime? CheckTime
		{
			get{ return _checkTime; }
			set
			{
				var fv = _checkTime;
				_checkTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "CheckTime", fv, _checkTime);
					base.OnMappingPropertyChanged("CheckTime", fv, _checkTime);
				}
			}
		}

		/// <summary>
		/// 上架操作时间
		/// </summary>
		[ColumnMapping(Name="ListingTime")]
		public DateTime? ListingTime
		{
			get{ return _listingTime; }
			set
			{
				var fv = _listingTime;
				_listingTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "ListingTime", fv, _listingTime);
					base.OnMappingPropertyChanged("ListingTime", fv, _listingTime);
				}
			}
		}

		/// <summary>
		/// 下架操作时间
		/// </summary>
		[ColumnMapping(Name="OffShelfTime")]
		public DateTime? OffShelfTime
		{
			get{ return _offShelfTime; }
			set
			{
				var fv = _offShelfTime;
				_offShelfTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "OffShelfTime", fv, _offShelfTime);
					base.OnMappingPropertyChanged("OffShelfTime", fv, _offShelfTime);
				}
			}
		}

		/// <summary>
		/// 发货操作时间
		/// </summary>
		[ColumnMapping(Name="DeliveryTime")]
		public DateTime? DeliveryTime
		{
			get{ return _deliveryTime; }
			set
			{
				var fv = _deliveryTime;
				_deliveryTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "DeliveryTime", fv, _deliveryTime);
					base.OnMappingPropertyChanged("DeliveryTime", fv, _deliveryTime);
				}
			}
		}

		/// <summary>
		/// 只下架揽收入库到货其中时间
		/// </summary>
		[ColumnMapping(Name="UpdateTime")]
		public DateTime? UpdateTime
		{
			get{ return _updateTime; }
			set
			{
				var fv = _updateTime;
				_updateTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "UpdateTime", fv, _updateTime);
					base.OnMappingPropertyChanged("UpdateTime", fv, _updateTime);
				}
			}
		}

		/// <summary>
		/// 是否再次操作（默认否，1是，2否）
		/// </summary>
		[ColumnMapping(Name="IsRepeat")]
		public int? IsRepeat
		{
			get{ return _isRepeat; }
			set
			{
				var fv = _isRepeat;
				_isRepeat = value;
				// 0 is not default(int?), which is null. So 0 is compared like any other number,
				// and only null takes the always-notify branch.
				if(value == default(int?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "IsRepeat", fv, _isRepeat);
					base.OnMappingPropertyChanged("IsRepeat", fv, _isRepeat);
				}
			}
		}

		/// <summary>
		/// 再次操作人（数据开发人）
		/// </summary>
		[ColumnMapping(Name="CreateUser")]
		public int? CreateUser
		{
			get{ return _createUser; }
			set
			{
				var fv = _createUser;
				_createUser = value;
				if(value == default(int?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "CreateUser", fv, _createUser);
					base.OnMappingPropertyChanged("CreateUser", fv, _createUser);
				}
			}
		}

		/// <summary>
		/// 系统帐号
		/// </summary>
		[ColumnMapping(Name="UserCode")]
		public string UserCode
		{
			get{ return _userCode; }
			set
			{
				var fv = _userCode;
				// Stores SubStr(50) of the input, while the next line compares the raw input, not
				// the stored result, with the previous stored value. The events carry the stored
				// result. SubStr runs before the null test, so its handling of null decides what a
				// null assignment stores.
				_userCode = value.SubStr(50); //、系统帐号	
				// For strings, the first test is a null check and Equals is ordinal and
				// case-sensitive. For example, "ab" replacing "AB" raises both events.
				if(value == default(string) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "UserCode", fv, _userCode);
					base.OnMappingPropertyChanged("UserCode", fv, _userCode);
				}
			}
		}

		/// <summary>
		/// 操作时间
		/// </summary>
		[ColumnMapping(Name="RepeatTime")]
		public DateTime? RepeatTime
		{
			get{ return _repeatTime; }
			set
			{
				var fv = _repeatTime;
				_repeatTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "RepeatTime", fv, _repeatTime);
					base.OnMappingPropertyChanged("RepeatTime", fv, _repeatTime);
				}
			}
		}

		/// <summary>
		/// 操作标签 1下架 2揽收 3入库 4到达 5其他状态
		/// </summary>
		[ColumnMapping(Name="OperateStatus")]
		public int? OperateStatus
		{
			get{ return _operateStatus; }
			set
			{
				var fv = _operateStatus;
				_operateStatus = value;
				if(value == default(int?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "OperateStatus", fv, _operateStatus);
					base.OnMappingPropertyChanged("OperateStatus", fv, _operateStatus);
				}
			}
		}

		/// <summary>
		/// 拆分时间
		/// </summary>
		[ColumnMapping(Name="SpitTime")]
		public DateTime? SpitTime
		{
			get{ return _spitTime; }
			set
			{
				var fv = _spitTime;
				_spitTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "SpitTime", fv, _spitTime);
					base.OnMappingPropertyChanged("SpitTime", fv, _spitTime);
				}
			}
		}

		/// <summary>
		/// 合并时间
		/// </summary>
		[ColumnMapping(Name="MergeTime")]
		public DateTime? MergeTime
		{
			get{ return _mergeTime; }
			set
			{
				var fv = _mergeTime;
				_mergeTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "MergeTime", fv, _mergeTime);
					base.OnMappingPropertyChanged("MergeTime", fv, _mergeTime);
				}
			}
		}

		/// <summary>
		/// 装袋时间
		/// </summary>
		[ColumnMapping(Name="BaggingTime")]
		public DateTime? BaggingTime
		{
			get{ return _baggingTime; }
			set
			{
				var fv = _baggingTime;
				_baggingTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "BaggingTime", fv, _baggingTime);
					base.OnMappingPropertyChanged("BaggingTime", fv, _baggingTime);
				}
			}
		}

		/// <summary>
		/// 是否异常处理(默认否,1是，2不是)
		/// </summary>
		[ColumnMapping(Name="IsAbnormals")]
		public int? IsAbnormals
		{
			get{ return _isAbnormals; }
			set
			{
				var fv = _isAbnormals;
				_isAbnormals = value;
				if(value == default(int?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "IsAbnormals", fv, _isAbnormals);
					base.OnMappingPropertyChanged("IsAbnormals", fv, _isAbnormals);
				}
			}
		}

		/// <summary>
		/// 异常处理时间
		/// </summary>
		[ColumnMapping(Name="AbnormalsTime")]
		public DateTime? AbnormalsTime
		{
			get{ return _abnormalsTime; }
			set
			{
				var fv = _abnormalsTime;
				_abnormalsTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "AbnormalsTime", fv, _abnormalsTime);
					base.OnMappingPropertyChanged("AbnormalsTime", fv, _abnormalsTime);
				}
			}
		}

		/// <summary>
		/// 仓库ID
		/// </summary>
		[ColumnMapping(Name="WarehouseID")]
		public int? WarehouseID
		{
			get{ return _warehouseID; }
			set
			{
				var fv = _warehouseID;
				_warehouseID = value;
				if(value == default(int?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "WarehouseID", fv, _warehouseID);
					base.OnMappingPropertyChanged("WarehouseID", fv, _warehouseID);
				}
			}
		}

		/// <summary>
		/// 国家ID
		/// </summary>
		[ColumnMapping(Name="CountryID")]
		public int? CountryID
		{
			get{ return _countryID; }
			set
			{
				var fv = _countryID;
				_countryID = value;
				if(value == default(int?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "CountryID", fv, _countryID);
					base.OnMappingPropertyChanged("CountryID", fv, _countryID);
				}
			}
		}

		/// <summary>
		/// 货代渠道
		/// </summary>
		[ColumnMapping(Name="ProductChannelID")]
		public int? ProductChannelID
		{
			get{ return _productChannelID; }
			set
			{
				var fv = _productChannelID;
				_productChannelID = value;
				if(value == default(int?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "ProductChannelID", fv, _productChannelID);
					base.OnMappingPropertyChanged("ProductChannelID", fv, _productChannelID);
				}
			}
		}

		/// <summary>
		/// 客户渠道code
		/// </summary>
		[ColumnMapping(Name="ChannelCode")]
		public string ChannelCode
		{
			get{ return _channelCode; }
			set
			{
				var fv = _channelCode;
				_channelCode = value;
				// No SubStr is applied here, so the stored value is the input itself, and the
				// comparison and the events both use that same value.
				if(value == default(string) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "ChannelCode", fv, _channelCode);
					base.OnMappingPropertyChanged("ChannelCode", fv, _channelCode);
				}
			}
		}

		/// <summary>
		/// 起飞时间
		/// </summary>
		[ColumnMapping(Name="TakeOffTime")]
		public DateTime? TakeOffTime
		{
			get{ return _takeOffTime; }
			set
			{
				var fv = _takeOffTime;
				_takeOffTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "TakeOffTime", fv, _takeOffTime);
					base.OnMappingPropertyChanged("TakeOffTime", fv, _takeOffTime);
				}
			}
		}

		/// <summary>
		/// 落地时间
		/// </summary>
		[ColumnMapping(Name="LandTime")]
		public DateTime? LandTime
		{
			get{ return _landTime; }
			set
			{
				var fv = _landTime;
				_landTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "LandTime", fv, _landTime);
					base.OnMappingPropertyChanged("LandTime", fv, _landTime);
				}
			}
		}

		/// <summary>
		/// 完成时间
		/// </summary>
		[ColumnMapping(Name="CompletedTime")]
		public DateTime? CompletedTime
		{
			get{ return _completedTime; }
			set
			{
				var fv = _completedTime;
				_completedTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "CompletedTime", fv, _completedTime);
					base.OnMappingPropertyChanged("CompletedTime", fv, _completedTime);
				}
			}
		}

		/// <summary>
		/// 是否理赔（1是，2否）
		/// </summary>
		[ColumnMapping(Name="IsClaim")]
		public int? IsClaim
		{
			get{ return _isClaim; }
			set
			{
				var fv = _isClaim;
				_isClaim = value;
				if(value == default(int?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "IsClaim", fv, _isClaim);
					base.OnMappingPropertyChanged("IsClaim", fv, _isClaim);
				}
			}
		}
		/// <summary>
		/// These three fields sit beside their properties inside the public-properties region. Like
		/// the fields above, they start null and are handled by the same capture, assign, compare
		/// and notify sequence.
		/// </summary>
		private DateTime? _destinationStorageTime;
		/// <summary>
		/// 目的仓入库时间
		/// </summary>
		[ColumnMapping(Name="DestinationStorageTime")]
		public DateTime? DestinationStorageTime
		{
			get{ return _destinationStorageTime; }
			set
			{
				var fv = _destinationStorageTime;
				_destinationStorageTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "DestinationStorageTime", fv, _destinationStorageTime);
					base.OnMappingPropertyChanged("DestinationStorageTime", fv, _destinationStorageTime);
				}
			}
		}

		private DateTime? _destinationInventoryTime;
		/// <summary>
		/// 目的仓上架时间
		/// </summary>
		[ColumnMapping(Name="DestinationInventoryTime")]
		public DateTime? DestinationInventoryTime
		{
			get{ return _destinationInventoryTime; }
			set
			{
				var fv = _destinationInventoryTime;
				_destinationInventoryTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					base.OnPropertyChanged( "DestinationInventoryTime", fv, _destinationInventoryTime);
					base.OnMappingPropertyChanged("DestinationInventoryTime", fv, _destinationInventoryTime);
				}
			}
		}

		private DateTime? _distributionTime;
		/// <summary>
		/// 派送时间
		/// </summary>
		[ColumnMapping(Name="DistributionTime")]
		public DateTime? DistributionTime
		{
			get{ return _distributionTime; }
			set
			{
				var fv = _distributionTime;
				_distributionTime = value;
				if(value == default(DateTime?) || value.Equals(fv) == false)
				{
					// The property name is passed to both base calls as a literal string. Renaming
					// the property without editing these strings leaves the events reporting the
					// old name.
					base.OnPropertyChanged( "DistributionTime", fv, _distributionTime);
					base.OnMappingPropertyChanged("DistributionTime", fv, _distributionTime);
				}
			}
		}
#endregion

	}
}
