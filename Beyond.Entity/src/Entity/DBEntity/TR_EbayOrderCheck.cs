/*
 * Maps one row of the TR_EbayOrderCheck table to an entity that reports each property assignment,
 * with its old and new value, to the BaseEntity change hooks. Every setter runs the same sequence:
 * save the current field, store the incoming value (strings first go through SubStr with a
 * per-column limit), then return early only when a non-null incoming value equals the saved one.
 * Otherwise OnPropertyChanged fires, and for every property except the key,
 * OnMappingPropertyChanged follows with the same column name and values. TableMapping names
 * OrderID as the key and sets the default ordering to descending OrderID.
 */
namespace Beyond.Entity.DBEntity
{
	using System;
	using System.Xml.Serialization;
	using Hqew.DMSFrame.Entity;
	using Hqew.DMSFrame.Entity.Attributes;
	using Hqew.DMSFrame.Utils.Extensions;
	[Serializable]
	[TableMapping(Name="TR_EbayOrderCheck", PrimaryKey="OrderID", DefaultOrderBy=" OrderID Desc")]
	public class TR_EbayOrderCheck : BaseEntity
	{
        #region Private Variables
        /// <summary>
        /// All backing fields are nullable and start as null, so a new instance holds no values
        /// until a setter runs, and a database NULL stays distinct from 0 or an empty string.
        /// </summary>
        private Int64? _orderID;
		private String _orderNo;
		private String _packageNumber;
		private String _parcelTrackingNumber;
		private DateTime? _createTime;
		private DateTime? _updateTime;
		private Int32? _status;
		private String _email;
		private Int32? _addressId;
		private Int32? _checkUser;
		private DateTime? _receiveTime;
		private Int32? _infoSource;
		private String _batchNumber;
		private String _identityCard;
		private String _phone;
		private String _batchUpdateTag;
		private Int32? _isUpdatePro;
		private Int32? _wareHouseID;
		private String _clearanceCode;
		private String _platformCode;
		#endregion

		#region Public Properties

		/// <summary>
		/// OrderID is marked AutoIncrement, and its setter is the only one in this class that calls
		/// OnPropertyChanged alone, never OnMappingPropertyChanged.
		/// </summary>
		[ColumnMapping(Name="OrderID", AutoIncrement = true)]
		public Int64? OrderID
		{
			get
			{
				return this._orderID;
			}
			set
			{
				// The field is overwritten before the equality test, so the new value is stored
				// even when notification is skipped.
				Int64? oldValue = this._orderID;
				this._orderID = value;
				// Equals on a non-null Int64? compares against the boxed old value, and a null old
				// value gives false. Setting 5 over null notifies with (null, 5), and 5 over 5
				// returns silently. A null value bypasses the test, so null over null still
				// notifies.
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("OrderID", oldValue, this._orderID);
			}
		}
		
		[ColumnMapping(Name="OrderNo")]
		public String OrderNo
		{
			get
			{
				return this._orderNo;
			}
			set
			{
				String oldValue = this._orderNo;
                // The early-return test below compares the raw value, not the SubStr result stored
                // here. Whenever SubStr returns something different from its input, assigning the
                // same string again does not match the stored old value, and notification fires
                // again.
                this._orderNo = value.SubStr(100);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				// In every non-key setter, OnPropertyChanged runs before OnMappingPropertyChanged.
				// Both receive the stored, post-SubStr value as the new value.
				base.OnPropertyChanged("OrderNo", oldValue, this._orderNo);
				
				base.OnMappingPropertyChanged("OrderNo", oldValue, this._orderNo);
			}
		}
		/// <summary>
		/// 包裹码有1-100个可打印格式字符组成（主条码）
		/// </summary>
		[ColumnMapping(Name="PackageNumber")]
		public String PackageNumber
		{
			get
			{
				return this._packageNumber;
			}
			set
			{
				String oldValue = this._packageNumber;
                // PackageNumber uses the same SubStr(100) limit as OrderNo, which fits the 1–100
                // range in its summary.
                this._packageNumber = value.SubStr(100);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("PackageNumber", oldValue, this._packageNumber);
				
				base.OnMappingPropertyChanged("PackageNumber", oldValue, this._packageNumber);
			}
		}
		/// <summary>
		/// 包裹跟综号有1-100个可打印格式字符组成（主条码）
		/// </summary>
		[ColumnMapping(Name="ParcelTrackingNumber")]
		public String ParcelTrackingNumber
		{
			get
			{
				return this._parcelTrackingNumber;
			}
			set
			{
				String oldValue = this._parcelTrackingNumber;
                // ParcelTrackingNumber is stored independently of PackageNumber, so setting one
                // raises no notification for the other.
                this._parcelTrackingNumber = value.SubStr(100);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("ParcelTrackingNumber", oldValue, this._parcelTrackingNumber);
				
				base.OnMappingPropertyChanged("ParcelTrackingNumber", oldValue, this._parcelTrackingNumber);
			}
		}

		[ColumnMapping(Name="CreateTime")]
		public DateTime? CreateTime
		{
			get
			{
				return this._createTime;
			}
			set
			{
				DateTime? oldValue = this._createTime;
				this._createTime = value;
				// DateTime equality compares ticks only and ignores Kind. Reassigning an identical
				// timestamp therefore returns without notifying, even if its Kind differs.
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("CreateTime", oldValue, this._createTime);
				
				base.OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
			}
		}

		[ColumnMapping(Name="UpdateTime")]
		public DateTime? UpdateTime
		{
			get
			{
				return this._updateTime;
			}
			set
			{
				DateTime? oldValue = this._updateTime;
				this._updateTime = value;
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("UpdateTime", oldValue, this._updateTime);
				
				base.OnMappingPropertyChanged("UpdateTime", oldValue, this._updateTime);
			}
		}

		[ColumnMapping(Name="Status")]
		public Int32? Status
		{
			get
			{
				return this._status;
			}
			set
			{
				Int32? oldValue = this._status;
				this._status = value;
				// Setting Status from 1 to 2 notifies with (1, 2), and setting 2 again returns
				// early. No range check is applied, so any Int32 or null is accepted.
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("Status", oldValue, this._status);
				
				base.OnMappingPropertyChanged("Status", oldValue, this._status);
			}
		}
		/// <summary>
		/// 客户邮箱
		/// </summary>
		[ColumnMapping(Name="Email")]
		public String Email
		{
			get
			{
				return this._email;
			}
			set
			{
				String oldValue = this._email;
                // Email is limited by SubStr(100), and no format check is made before storing.
                this._email = value.SubStr(100);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("Email", oldValue, this._email);
				
				base.OnMappingPropertyChanged("Email", oldValue, this._email);
			}
		}
		/// <summary>
		/// 客户收货地址
		/// </summary>
		[ColumnMapping(Name="AddressId")]
		public Int32? AddressId
		{
			get
			{
				return this._addressId;
			}
			set
			{
				Int32? oldValue = this._addressId;
				// AddressId holds only a number. Nothing here loads or checks an address row, so
				// an unmatched id is stored as given.
				this._addressId = value;
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("AddressId", oldValue, this._addressId);
				
				base.OnMappingPropertyChanged("AddressId", oldValue, this._addressId);
			}
		}
		/// <summary>
		/// 审核人编号
		/// </summary>
		[ColumnMapping(Name="CheckUser")]
		public Int32? CheckUser
		{
			get
			{
				return this._checkUser;
			}
			set
			{
				Int32? oldValue = this._checkUser;
				this._checkUser = value;
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("CheckUser", oldValue, this._checkUser);
				
				base.OnMappingPropertyChanged("CheckUser", oldValue, this._checkUser);
			}
		}
		/// <summary>
		/// 数据接收时间
		/// </summary>
		[ColumnMapping(Name="ReceiveTime")]
		public DateTime? ReceiveTime
		{
			get
			{
				return this._receiveTime;
			}
			set
			{
				DateTime? oldValue = this._receiveTime;
				// ReceiveTime is set independently of CreateTime and UpdateTime, and no ordering
				// between the three timestamps is enforced.
				this._receiveTime = value;
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("ReceiveTime", oldValue, this._receiveTime);
				
				base.OnMappingPropertyChanged("ReceiveTime", oldValue, this._receiveTime);
			}
		}

		[ColumnMapping(Name="InfoSource")]
		public Int32? InfoSource
		{
			get
			{
				return this._infoSource;
			}
			set
			{
				Int32? oldValue = this._infoSource;
				this._infoSource = value;
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("InfoSource", oldValue, this._infoSource);
				
				base.OnMappingPropertyChanged("InfoSource", oldValue, this._infoSource);
			}
		}
		/// <summary>
		/// 批编号
		/// </summary>
		[ColumnMapping(Name="BatchNumber")]
		public String BatchNumber
		{
			get
			{
				return this._batchNumber;
			}
			set
			{
				String oldValue = this._batchNumber;
                // BatchNumber uses SubStr(100), the same limit as the order and package numbers.
                this._batchNumber = value.SubStr(100);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("BatchNumber", oldValue, this._batchNumber);
				
				base.OnMappingPropertyChanged("BatchNumber", oldValue, this._batchNumber);
			}
		}
		/// <summary>
		/// 1-20个可打印格式字符组成；
		///(身份证、额外编号)
		/// </summary>
		[ColumnMapping(Name="IdentityCard")]
		public String IdentityCard
		{
			get
			{
				return this._identityCard;
			}
			set
			{
				String oldValue = this._identityCard;
                // IdentityCard and Phone use the smaller limit of 20, which matches the 1–20 range
                // in their summaries.
                this._identityCard = value.SubStr(20);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("IdentityCard", oldValue, this._identityCard);
				
				base.OnMappingPropertyChanged("IdentityCard", oldValue, this._identityCard);
			}
		}
		/// <summary>
		/// 1--20个可打印格式字符组成
		/// 接收人电话
		/// </summary>
		[ColumnMapping(Name="Phone")]
		public String Phone
		{
			get
			{
				return this._phone;
			}
			set
			{
				String oldValue = this._phone;
                this._phone = value.SubStr(20);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("Phone", oldValue, this._phone);
				
				base.OnMappingPropertyChanged("Phone", oldValue, this._phone);
			}
		}

		[ColumnMapping(Name="BatchUpdateTag")]
		public String BatchUpdateTag
		{
			get
			{
				return this._batchUpdateTag;
			}
			set
			{
				String oldValue = this._batchUpdateTag;
                // BatchUpdateTag has a limit of 1, the smallest in the class. Assigning "AB"
                // stores the SubStr result, but the early-return test still compares "AB" with the
                // old value.
                this._batchUpdateTag = value.SubStr(1);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("BatchUpdateTag", oldValue, this._batchUpdateTag);
				
				base.OnMappingPropertyChanged("BatchUpdateTag", oldValue, this._batchUpdateTag);
			}
		}

		[ColumnMapping(Name="IsUpdatePro")]
		public Int32? IsUpdatePro
		{
			get
			{
				return this._isUpdatePro;
			}
			set
			{
				Int32? oldValue = this._isUpdatePro;
				// IsUpdatePro is a nullable Int32 rather than a Boolean, so values other than 0
				// and 1 are stored without complaint.
				this._isUpdatePro = value;
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("IsUpdatePro", oldValue, this._isUpdatePro);
				
				base.OnMappingPropertyChanged("IsUpdatePro", oldValue, this._isUpdatePro);
			}
		}

		[ColumnMapping(Name="WareHouseID")]
		public Int32? WareHouseID
		{
			get
			{
				return this._wareHouseID;
			}
			set
			{
				Int32? oldValue = this._wareHouseID;
				// WareHouseID is stored as given, with no lookup or validation.
				this._wareHouseID = value;
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("WareHouseID", oldValue, this._wareHouseID);
				
				base.OnMappingPropertyChanged("WareHouseID", oldValue, this._wareHouseID);
			}
		}

		[ColumnMapping(Name="ClearanceCode")]
		public String ClearanceCode
		{
			get
			{
				return this._clearanceCode;
			}
			set
			{
				String oldValue = this._clearanceCode;
                // ClearanceCode and PlatformCode share the limit of 50.
                this._clearanceCode = value.SubStr(50);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("ClearanceCode", oldValue, this._clearanceCode);
				
				base.OnMappingPropertyChanged("ClearanceCode", oldValue, this._clearanceCode);
			}
		}

		[ColumnMapping(Name="PlatformCode")]
		public String PlatformCode
		{
			get
			{
				return this._platformCode;
			}
			set
			{
				String oldValue = this._platformCode;
                // PlatformCode is the last mapped column. Adding a column takes a field, a
                // ColumnMapping name that matches the table, and the same store, compare and
                // notify sequence to raise the same notifications.
                this._platformCode = value.SubStr(50);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("PlatformCode", oldValue, this._platformCode);
				
				base.OnMappingPropertyChanged("PlatformCode", oldValue, this._platformCode);
			}
		}
		#endregion

	}
}
