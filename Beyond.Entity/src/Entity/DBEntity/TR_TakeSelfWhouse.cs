/*
 * Maps one row of the TR_TakeSelfWhouse table to an object that has a private backing field for
 * each column and a public property whose ColumnMapping uses the same name. The TableMapping
 * attribute names ID as the primary key and " ID Desc" as the default ordering. Every setter works
 * the same way. It saves the old field value and stores the new one; string columns first pass
 * through SubStr with a limit set per column. It then raises the BaseEntity change callbacks when
 * the incoming value is null or not equal to the old one. ID raises only OnPropertyChanged, while
 * every other property also raises OnMappingPropertyChanged with the same arguments.
 */
using System;
using System.Xml.Serialization;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
   /// <summary> 
   /// 实体类：TR_TakeSelfWhouse	  (属性说明自动提取数据库字段的描述信息)
   /// </summary>
   [Serializable]
   [TableMapping(Name = "TR_TakeSelfWhouse", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
   public class TR_TakeSelfWhouse : BaseEntity
   
   { 
	 /// <summary>
     /// Model
     /// </summary>
	  #region Model
	  		private Nullable<int> _iD;								//	自提仓库ID
		/// <summary>
		/// All fields start as null, so the first non-null assignment to any property always raises
		/// its callbacks, because Equals against a null old value returns false.
		/// </summary>
		private Nullable<int> _takeSelfAddressID;								//	自提点地址信息ID
		private string _name;								//	自提仓库名称
		private string _address;								//	自提仓库地址
		private string _tel;								//	联系电话
		/// <summary>
		/// Held as a string and passed through SubStr(200) on assignment, unlike the integer ID
		/// fields beside it.
		/// </summary>
		private string _productChannelID;								//	产品业务类型
		private Nullable<int> _freeDays;								//	免费领取时间
		private Nullable<decimal> _maxWeight;								//	最大载重
		private Nullable<int> _weightUnit;								//	重量单位
		/// <summary>
		/// Unlike _maxWeight, this is text, so equality in its setter is string comparison: "1.0"
		/// replacing "1.00" counts as a change.
		/// </summary>
		private string _maxVolume;								//	最大体积
		private Nullable<int> _volumeUnit;								//	体积单位
		private Nullable<decimal> _timeOutFee;								//	超时收费
		/// <summary>
		/// Three states are possible here, null, true and false, and the class gives none of them a
		/// default.
		/// </summary>
		private Nullable<bool> _statusFlag;								//	状态
		private string _attention;								//	注意事项
		private string _workTimeExplain;								//	工作时间说明
		private Nullable<int> _createUser;								//	创建人员
		private Nullable<System.DateTime> _createTime;								//	创建时间
		private Nullable<int> _deleteUser;								//	删除人员
		private Nullable<System.DateTime> _deleteTime;								//	删除时间
		private Nullable<int> _sortOrder;								//	排序字段
		private Nullable<System.DateTime> _beginTime;								//	开始时间
		private Nullable<System.DateTime> _endTime;								//	结束时间
		private Nullable<int> _ownerCountry;								//	承诺申请库存报备个数
        /// <summary>
        /// Neither this field nor _safetyThreshold is checked against the other; either can be set
        /// to any integer, including zero or a negative one.
        /// </summary>
        private Nullable<int> _maxStorageNumber;//	仓库实际可接收量
        private Nullable<int> _safetyThreshold;//	预警阙值
        private string _shortCode;								//	自提点简码
        private Nullable<int> _selfWhouseType;								//	仓库类型
        private Nullable<int> _country;								//	国
		private Nullable<int> _province;								//	省
		private Nullable<int> _city;								//	市
		private Nullable<int> _district;								//	区
		#endregion 
	 
	#region 属性	
			/// <summary>
		/// 自提仓库ID 
		/// </summary>
		[ColumnMapping( Name = "ID",AutoIncrement = true )]
		public Nullable<int> ID 
		{ 
			get { return _iD; } 
			// ID is the only property here that does not raise OnMappingPropertyChanged, so a
			// handler on that callback never sees key assignments.
			set 
			{ 
				// The old value has to be read before the field is overwritten, because both
				// callbacks receive it as their second argument.
				var oldValue = _iD; 
				_iD = value; 
				// The null test short-circuits, so assigning null always raises the callback, even
				// when the field was already null. For example, setting ID to 7 twice raises once,
				// but setting it to null twice raises twice.
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "ID", oldValue, _iD);
				}
			} 
		}
		/// <summary>
		/// 自提点地址信息ID 
		/// </summary>
		[ColumnMapping( Name = "TakeSelfAddressID")]
		public Nullable<int> TakeSelfAddressID 
		{ 
			get { return _takeSelfAddressID; } 
			set 
			{ 
				var oldValue = _takeSelfAddressID; 
				_takeSelfAddressID = value; 
				// Nullable<int>.Equals boxes oldValue and compares numerically, so an old 12 and a
				// new 12 skip both callbacks, while an old null and a new 12 raise them.
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "TakeSelfAddressID", oldValue, _takeSelfAddressID);
					OnMappingPropertyChanged("TakeSelfAddressID", oldValue, _takeSelfAddressID);
				}
			} 
		}
		/// <summary>
		/// 自提仓库名称 
		/// </summary>
		[ColumnMapping( Name = "Name")]
		public string Name 
		{ 
			get { return _name; } 
			set 
			{ 
				var oldValue = _name; 
				// What is stored is the SubStr(50) result, but the check below compares the raw
				// incoming value, not this stored result, against the old field.
				_name = value.SubStr(50); 
				// For string properties the null test is what keeps value.Equals from being called
				// on a null reference. string.Equals is ordinal and case-sensitive, so replacing
				// "abc" with "ABC" counts as a change.
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					// The callbacks get _name, the stored SubStr result, as the new value, not the
					// raw value that was assigned.
					OnPropertyChanged( "Name", oldValue, _name);
					OnMappingPropertyChanged("Name", oldValue, _name);
				}
			} 
		}
		/// <summary>
		/// 自提仓库地址 
		/// </summary>
		[ColumnMapping( Name = "Address")]
		public string Address 
		{ 
			get { return _address; } 
			set 
			{ 
				var oldValue = _address; 
				// Each string column has its own SubStr limit: 10 for ShortCode, 50 for Name and
				// Tel, 150 here, 200 for ProductChannelID and MaxVolume, and 500 for Attention and
				// WorkTimeExplain. These numbers are the only length rule this class applies.
				_address = value.SubStr(150); 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "Address", oldValue, _address);
					OnMappingPropertyChanged("Address", oldValue, _address);
				}
			} 
		}
		/// <summary>
		/// 联系电话 
		/// </summary>
		[ColumnMapping( Name = "Tel")]
		public string Tel 
		{ 
			get { return _tel; } 
			set 
			{ 
				var oldValue = _tel; 
				_tel = value.SubStr(50); 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "Tel", oldValue, _tel);
					OnMappingPropertyChanged("Tel", oldValue, _tel);
				}
			} 
		}
		/// <summary>
		/// 产品业务类型 
		/// </summary>
		[ColumnMapping( Name = "ProductChannelID")]
		public string ProductChannelID 
		{ 
			get { return _productChannelID; } 
			set 
			{ 
				var oldValue = _productChannelID; 
				// Stored as free text, so nothing here splits or validates the value before
				// storing it.
				_productChannelID = value.SubStr(200); 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "ProductChannelID", oldValue, _productChannelID);
					OnMappingPropertyChanged("ProductChannelID", oldValue, _productChannelID);
				}
			} 
		}
		/// <summary>
		/// 免费领取时间 
		/// </summary>
		[ColumnMapping( Name = "FreeDays")]
		public Nullable<int> FreeDays 
		{ 
			get { return _freeDays; } 
			set 
			{ 
				var oldValue = _freeDays; 
				// No range check is applied, so zero or negative day counts are stored and
				// reported like any other value.
				_freeDays = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "FreeDays", oldValue, _freeDays);
					OnMappingPropertyChanged("FreeDays", oldValue, _freeDays);
				}
			} 
		}
		/// <summary>
		/// 最大载重 
		/// </summary>
		[ColumnMapping( Name = "MaxWeight")]
		public Nullable<decimal> MaxWeight 
		{ 
			get { return _maxWeight; } 
			set 
			{ 
				var oldValue = _maxWeight; 
				// Decimal equality is by numeric value, so replacing 10.0 with 10.00 counts as
				// equal and raises nothing, even though the scale differs.
				_maxWeight = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "MaxWeight", oldValue, _maxWeight);
					OnMappingPropertyChanged("MaxWeight", oldValue, _maxWeight);
				}
			} 
		}
		/// <summary>
		/// 重量单位 
		/// </summary>
		[ColumnMapping( Name = "WeightUnit")]
		public Nullable<int> WeightUnit 
		{ 
			get { return _weightUnit; } 
			set 
			{ 
				var oldValue = _weightUnit; 
				// The unit is a plain integer with no check against any known set. MaxWeight and
				// WeightUnit are assigned separately, and each raises its own callbacks.
				_weightUnit = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "WeightUnit", oldValue, _weightUnit);
					OnMappingPropertyChanged("WeightUnit", oldValue, _weightUnit);
				}
			} 
		}
		/// <summary>
		/// 最大体积 
		/// </summary>
		[ColumnMapping( Name = "MaxVolume")]
		public string MaxVolume 
		{ 
			get { return _maxVolume; } 
			set 
			{ 
				var oldValue = _maxVolume; 
				_maxVolume = value.SubStr(200); 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "MaxVolume", oldValue, _maxVolume);
					OnMappingPropertyChanged("MaxVolume", oldValue, _maxVolume);
				}
			} 
		}
		/// <summary>
		/// 体积单位 
		/// </summary>
		[ColumnMapping( Name = "VolumeUnit")]
		public Nullable<int> VolumeUnit 
		{ 
			get { return _volumeUnit; } 
			set 
			{ 
				var oldValue = _volumeUnit; 
				// Like WeightUnit, any integer is accepted, and nothing ties it to the text held
				// in MaxVolume.
				_volumeUnit = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "VolumeUnit", oldValue, _volumeUnit);
					OnMappingPropertyChanged("VolumeUnit", oldValue, _volumeUnit);
				}
			} 
		}
		/// <summary>
		/// 超时收费 
		/// </summary>
		[ColumnMapping( Name = "TimeOutFee")]
		public Nullable<decimal> TimeOutFee 
		{ 
			get { return _timeOutFee; } 
			set 
			{ 
				var oldValue = _timeOutFee; 
				// No sign or range check is applied, so a negative fee is stored as given.
				_timeOutFee = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "TimeOutFee", oldValue, _timeOutFee);
					OnMappingPropertyChanged("TimeOutFee", oldValue, _timeOutFee);
				}
			} 
		}
		/// <summary>
		/// 状态 
		/// </summary>
		[ColumnMapping( Name = "StatusFlag")]
		public Nullable<bool> StatusFlag 
		{ 
			get { return _statusFlag; } 
			set 
			{ 
				var oldValue = _statusFlag; 
				_statusFlag = value; 
				// Changing from null to false counts as a change because Equals on a non-null
				// value against null returns false; assigning null raises every time.
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "StatusFlag", oldValue, _statusFlag);
					OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
				}
			} 
		}
		/// <summary>
		/// 注意事项 
		/// </summary>
		[ColumnMapping( Name = "Attention")]
		public string Attention 
		{ 
			get { return _attention; } 
			set 
			{ 
				var oldValue = _attention; 
				// Attention and WorkTimeExplain share the largest limit in this class, 500.
				_attention = value.SubStr(500); 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "Attention", oldValue, _attention);
					OnMappingPropertyChanged("Attention", oldValue, _attention);
				}
			} 
		}
		/// <summary>
		/// 工作时间说明 
		/// </summary>
		[ColumnMapping( Name = "WorkTimeExplain")]
		public string WorkTimeExplain 
		{ 
			get { return _workTimeExplain; } 
			set 
			{ 
				var oldValue = _workTimeExplain; 
				_workTimeExplain = value.SubStr(500); 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "WorkTimeExplain", oldValue, _workTimeExplain);
					OnMappingPropertyChanged("WorkTimeExplain", oldValue, _workTimeExplain);
				}
			} 
		}
		/// <summary>
		/// 创建人员 
		/// </summary>
		[ColumnMapping( Name = "CreateUser")]
		public Nullable<int> CreateUser 
		{ 
			get { return _createUser; } 
			set 
			{ 
				var oldValue = _createUser; 
				// No setter here fills CreateUser or CreateTime automatically, so the caller must
				// assign both.
				_createUser = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "CreateUser", oldValue, _createUser);
					OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
				}
			} 
		}
		/// <summary>
		/// 创建时间 
		/// </summary>
		[ColumnMapping( Name = "CreateTime")]
		public Nullable<System.DateTime> CreateTime 
		{ 
			get { return _createTime; } 
			set 
			{ 
				var oldValue = _createTime; 
				// DateTime equality compares Ticks only, so two values with the same Ticks but a
				// different Kind count as equal and raise nothing.
				_createTime = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "CreateTime", oldValue, _createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
			} 
		}
		/// <summary>
		/// 删除人员 
		/// </summary>
		[ColumnMapping( Name = "DeleteUser")]
		public Nullable<int> DeleteUser 
		{ 
			get { return _deleteUser; } 
			set 
			{ 
				var oldValue = _deleteUser; 
				_deleteUser = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "DeleteUser", oldValue, _deleteUser);
					OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
				}
			} 
		}
		/// <summary>
		/// 删除时间 
		/// </summary>
		[ColumnMapping( Name = "DeleteTime")]
		public Nullable<System.DateTime> DeleteTime 
		{ 
			get { return _deleteTime; } 
			set 
			{ 
				var oldValue = _deleteTime; 
				// DeleteTime and DeleteUser are independent, and setting one leaves the other
				// untouched.
				_deleteTime = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "DeleteTime", oldValue, _deleteTime);
					OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
				}
			} 
		}
		/// <summary>
		/// 排序字段 
		/// </summary>
		[ColumnMapping( Name = "SortOrder")]
		public Nullable<int> SortOrder 
		{ 
			get { return _sortOrder; } 
			set 
			{ 
				var oldValue = _sortOrder; 
				_sortOrder = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "SortOrder", oldValue, _sortOrder);
					OnMappingPropertyChanged("SortOrder", oldValue, _sortOrder);
				}
			} 
		}
		/// <summary>
		/// 开始时间 
		/// </summary>
		[ColumnMapping( Name = "BeginTime")]
		public Nullable<System.DateTime> BeginTime 
		{ 
			get { return _beginTime; } 
			set 
			{ 
				var oldValue = _beginTime; 
				// Nothing checks BeginTime against EndTime, so an end earlier than the start is
				// accepted.
				_beginTime = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "BeginTime", oldValue, _beginTime);
					OnMappingPropertyChanged("BeginTime", oldValue, _beginTime);
				}
			} 
		}
		/// <summary>
		/// 结束时间 
		/// </summary>
		[ColumnMapping( Name = "EndTime")]
		public Nullable<System.DateTime> EndTime 
		{ 
			get { return _endTime; } 
			set 
			{ 
				var oldValue = _endTime; 
				_endTime = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "EndTime", oldValue, _endTime);
					OnMappingPropertyChanged("EndTime", oldValue, _endTime);
				}
			} 
		}
		/// <summary>
		/// 承诺申请库存报备个数 
		/// </summary>
		[ColumnMapping( Name = "OwnerCountry")]
		public Nullable<int> OwnerCountry 
		{ 
			get { return _ownerCountry; } 
			set 
			{ 
				var oldValue = _ownerCountry; 
				// Any integer is accepted and compared numerically, like the other integer
				// columns.
				_ownerCountry = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "OwnerCountry", oldValue, _ownerCountry);
					OnMappingPropertyChanged("OwnerCountry", oldValue, _ownerCountry);
				}
			} 
		}
        /// <summary>
        /// 仓库实际可接收量 
        /// </summary>
        [ColumnMapping(Name = "MaxStorageNumber")]
        public Nullable<int> MaxStorageNumber
        {
            get { return _maxStorageNumber; }
            set
            {
                var oldValue = _maxStorageNumber;
                // A value of 5 replacing 5 raises nothing, while 5 replaced by 8 reports old 5 and
                // new 8 to both callbacks.
                _maxStorageNumber = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("MaxStorageNumber", oldValue, _maxStorageNumber);
                    OnMappingPropertyChanged("MaxStorageNumber", oldValue, _maxStorageNumber);
                }
            }
        }
        /// <summary>
        /// 预警阙值 
        /// </summary>
        [ColumnMapping(Name = "SafetyThreshold")]
        public Nullable<int> SafetyThreshold
        {
            get { return _safetyThreshold; }
            set
            {
                var oldValue = _safetyThreshold;
                _safetyThreshold = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("SafetyThreshold", oldValue, _safetyThreshold);
                    OnMappingPropertyChanged("SafetyThreshold", oldValue, _safetyThreshold);
                }
            }
        }
        /// <summary>
		/// 自提点简码 
		/// </summary>
		[ColumnMapping( Name = "ShortCode")]
		public string ShortCode 
		{ 
			get { return _shortCode; } 
			set 
			{ 
				var oldValue = _shortCode; 
				// ShortCode has the smallest limit, 10, and the callbacks receive the stored
				// SubStr result.
				_shortCode = value.SubStr(10); 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "ShortCode", oldValue, _shortCode);
					OnMappingPropertyChanged("ShortCode", oldValue, _shortCode);
				}
			} 
		}
        /// <summary>
        /// 仓库类型
        /// </summary>
        [ColumnMapping(Name = "SelfWhouseType")]
        public Nullable<int> SelfWhouseType
        {
            get { return _selfWhouseType; }
            set
            {
                var oldValue = _selfWhouseType;
                _selfWhouseType = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("SelfWhouseType", oldValue, _selfWhouseType);
                    OnMappingPropertyChanged("SelfWhouseType", oldValue, _selfWhouseType);
                }
            }
        }
        /// <summary>
		/// 国 
		/// </summary>
		[ColumnMapping( Name = "Country")]
		public Nullable<int> Country 
		{ 
			get { return _country; } 
			set 
			{ 
				var oldValue = _country; 
				// Country, Province, City and District are set independently, with no check that
				// they agree with each other or with Address.
				_country = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "Country", oldValue, _country);
					OnMappingPropertyChanged("Country", oldValue, _country);
				}
			} 
		}
		/// <summary>
		/// 省 
		/// </summary>
		[ColumnMapping( Name = "Province")]
		public Nullable<int> Province 
		{ 
			get { return _province; } 
			set 
			{ 
				var oldValue = _province; 
				_province = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "Province", oldValue, _province);
					OnMappingPropertyChanged("Province", oldValue, _province);
				}
			} 
		}
		/// <summary>
		/// 市 
		/// </summary>
		[ColumnMapping( Name = "City")]
		public Nullable<int> City 
		{ 
			get { return _city; } 
			set 
			{ 
				var oldValue = _city; 
				_city = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "City", oldValue, _city);
					OnMappingPropertyChanged("City", oldValue, _city);
				}
			} 
		}
		/// <summary>
		/// 区 
		/// </summary>
		[ColumnMapping( Name = "District")]
		public Nullable<int> District 
		{ 
			get { return _district; } 
			set 
			{ 
				var oldValue = _district; 
				_district = value; 
				if ( value == null  || value.Equals( oldValue ) == false)
				{
					OnPropertyChanged( "District", oldValue, _district);
					// The same rule holds for the last column: callbacks fire on null or on a
					// change.
					OnMappingPropertyChanged("District", oldValue, _district);
				}
			} 
		}
		#endregion 	 
   } 
}
