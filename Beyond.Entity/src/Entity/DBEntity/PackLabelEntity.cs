/*
 * Defines three persistable record types for the DMSFrame mapper. Two of them have identical
 * columns and are mapped to the Tst_TTKDCode and Tst_TTKDCodeAgent tables; the third is mapped to
 * WMS_Orders. Each class derives from BaseEntity, and its TableMappingAttribute names the table,
 * the primary key and a descending default sort on that key. Each private backing field is paired
 * with a property that carries a ColumnMappingAttribute naming its column. Every setter follows
 * one pattern: keep the old field value, store the new one (most string columns pass through
 * CommonExt.SubStr with a per-column limit first), then raise BaseEntity's change notifications
 * when a change test passes.
 */
using System;
using System.Xml.Serialization;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Row of the Tst_TTKDCode table, keyed by TTID and sorted by TTID descending when no other
	/// order is given. Its properties, column names and string limits match Tst_TTKDCodeAgent
	/// exactly; only the mapped table name differs.
	/// </summary>
	[Serializable]
	[TableMappingAttribute(Name = "Tst_TTKDCode", PrimaryKey = "TTID", DefaultOrderBy = " TTID Desc")]
	public class Tst_TTKDCode : BaseEntity
	{
		#region Model
		/// <summary>
		/// Backing field for the key. It stays null until something assigns it.
		/// </summary>
		private int? _tTID;
        /// <summary>
        /// AutoIncrement is set only on the key columns in this document; every other column
        /// mapping leaves it unset.
        /// </summary>
        [ColumnMappingAttribute(Name = "TTID", AutoIncrement = true)]
		public int? TTID
		{
			set
			{
				// The previous value is captured before the overwrite so that both the old and the
				// new value can be passed to the notification.
				var oldValue = this._tTID; 
				this._tTID=value;
                // Notifies unless the new value is non-null and equal to the old one. Setting 7
                // over 7 is silent; setting 7 over null, or 8 over 7, notifies. Assigning null
                // notifies every time, even when the field was already null.
                if (!(value.HasValue && (value == oldValue)))
                {
                    // The key setter raises only OnPropertyChanged. It never calls
                    // OnMappingPropertyChanged, unlike the other column setters in this class.
                    OnPropertyChanged("TTID", oldValue, this._tTID);
                }
			}
			get{return _tTID;}
		}
		private string _tTKDCode;
        [ColumnMappingAttribute(Name = "TTKDCode")]
		public string TTKDCode
		{
			set
			{
				var oldValue = this._tTKDCode; 
				// The field keeps whatever CommonExt.SubStr returns for the incoming value with a
				// limit of 200, so a later read can differ from the exact string assigned.
				this._tTKDCode=CommonExt.SubStr(value, 200);
                // String columns use their own test. It notifies when either the incoming or the
                // old value is null, or when string.Equals (an ordinal comparison) reports a
                // difference. "A1" over "A1" is silent, but null over null still notifies. The
                // incoming value, not the SubStr result, is compared with the stored field.
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TTKDCode", oldValue, this._tTKDCode);
		            // Raised after OnPropertyChanged, with the same old value and the value
		            // actually stored.
		            OnMappingPropertyChanged("TTKDCode", oldValue, this._tTKDCode);
                }
			}
			get{return _tTKDCode;}
		}
		/// <summary>
		/// Nullable int column. Its setter uses the same HasValue test as TTID, but unlike the key
		/// it also raises the mapping notification.
		/// </summary>
		private int? _codeType;
        [ColumnMappingAttribute(Name = "CodeType")]
		public int? CodeType
		{
			set
			{
				// Captured first because the assignment on the next line overwrites the only copy
				// of the previous value.
				var oldValue = this._codeType; 
				this._codeType=value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("CodeType", oldValue, this._codeType);
		            OnMappingPropertyChanged("CodeType", oldValue, this._codeType);
                }
			}
			get{return _codeType;}
		}
		/// <summary>
		/// Three-state flag. A change from null to false or from true to false notifies; assigning
		/// the same true or false again is silent.
		/// </summary>
		private bool? _isUse;
        [ColumnMappingAttribute(Name = "IsUse")]
		public bool? IsUse
		{
			set
			{
				var oldValue = this._isUse; 
				this._isUse=value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("IsUse", oldValue, this._isUse);
		            OnMappingPropertyChanged("IsUse", oldValue, this._isUse);
                }
			}
			get{return _isUse;}
		}
		/// <summary>
		/// The DateTime? comparison checks ticks only, so a value with the same ticks but a
		/// different DateTimeKind counts as unchanged and raises nothing.
		/// </summary>
		private DateTime? _useTime;
        [ColumnMappingAttribute(Name = "UseTime")]
		public DateTime? UseTime
		{
			set
			{
				var oldValue = this._useTime; 
				this._useTime=value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("UseTime", oldValue, this._useTime);
		            OnMappingPropertyChanged("UseTime", oldValue, this._useTime);
                }
			}
			get{return _useTime;}
		}
		/// <summary>
		/// Creation timestamp column. Assigning null always notifies, because the HasValue test
		/// fails.
		/// </summary>
		private DateTime? _createTime;
        [ColumnMappingAttribute(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			set
			{
				var oldValue = this._createTime; 
				this._createTime=value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("CreateTime", oldValue, this._createTime);
		            OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
                }
			}
			get{return _createTime;}
		}
		/// <summary>
		/// Nullable int column using the same HasValue-based change test as the other value-type
		/// columns.
		/// </summary>
		private int? _createUser;
        [ColumnMappingAttribute(Name = "CreateUser")]
		public int? CreateUser
		{
			set
			{
				var oldValue = this._createUser; 
				this._createUser=value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("CreateUser", oldValue, this._createUser);
		            OnMappingPropertyChanged("CreateUser", oldValue, this._createUser);
                }
			}
			get{return _createUser;}
		}
		/// <summary>
		/// Nullable bool column. The setter reports the change only when the flag really changes or
		/// when null is assigned.
		/// </summary>
		private bool? _isForecast;
        [ColumnMappingAttribute(Name = "IsForecast")]
		public bool? IsForecast
		{
			set
			{
				var oldValue = this._isForecast; 
				this._isForecast=value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("IsForecast", oldValue, this._isForecast);
		            OnMappingPropertyChanged("IsForecast", oldValue, this._isForecast);
                }
			}
			get{return _isForecast;}
		}
		/// <summary>
		/// Follows the same HasValue test and the same notification order as IsForecast.
		/// </summary>
		private bool? _isForecastOK;
        [ColumnMappingAttribute(Name = "IsForecastOK")]
		public bool? IsForecastOK
		{
			set
			{
				var oldValue = this._isForecastOK; 
				this._isForecastOK=value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("IsForecastOK", oldValue, this._isForecastOK);
		            OnMappingPropertyChanged("IsForecastOK", oldValue, this._isForecastOK);
                }
			}
			get{return _isForecastOK;}
		}
		#endregion Model

	}
	/// <summary>
	/// Row of the Tst_TTKDCodeAgent table, with the same key, sort and column layout as
	/// Tst_TTKDCode. A column added or resized in one class is not reflected in the other unless it
	/// is edited too.
	/// </summary>
	[Serializable]
	[TableMappingAttribute(Name = "Tst_TTKDCodeAgent", PrimaryKey = "TTID", DefaultOrderBy = " TTID Desc")]
	public class Tst_TTKDCodeAgent : BaseEntity
	{
		#region Model
		/// <summary>
		/// Key backing field for the agent table, nullable until assigned.
		/// </summary>
		private int? _tTID;
        [ColumnMappingAttribute(Name = "TTID", AutoIncrement = true)]
		public int? TTID
		{
			set
			{
				// The old key value is read before the assignment so that the notification can
				// report both values.
				var oldValue = this._tTID; 
				this._tTID=value;
                // Same test as the other key: assigning null always notifies, and an equal
                // non-null value is silent.
                if (!(value.HasValue && (value == oldValue)))
                {
                    // Only the general property notification is raised for the key column; the
                    // mapping notification is skipped.
                    OnPropertyChanged("TTID", oldValue, this._tTID);
                }
			}
			get{return _tTID;}
		}
		private string _tTKDCode;
        [ColumnMappingAttribute(Name = "TTKDCode")]
		public string TTKDCode
		{
			set
			{
				var oldValue = this._tTKDCode; 
				// Uses the same 200 limit through CommonExt.SubStr as Tst_TTKDCode.TTKDCode,
				// keeping the two tables' values consistent.
				this._tTKDCode=CommonExt.SubStr(value, 200);
                // Because the raw incoming string is compared, assigning a string that SubStr
                // alters can notify even when the stored field ends up unchanged.
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TTKDCode", oldValue, this._tTKDCode);
		            OnMappingPropertyChanged("TTKDCode", oldValue, this._tTKDCode);
                }
			}
			get{return _tTKDCode;}
		}
		/// <summary>
		/// Nullable int column. Its notifications pass the property name as a string literal, so a
		/// rename must update both literals.
		/// </summary>
		private int? _codeType;
        [ColumnMappingAttribute(Name = "CodeType")]
		public int? CodeType
		{
			set
			{
				var oldValue = this._codeType; 
				this._codeType=value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("CodeType", oldValue, this._codeType);
		            OnMappingPropertyChanged("CodeType", oldValue, this._codeType);
                }
			}
			get{return _codeType;}
		}
		/// <summary>
		/// Nullable bool flag with the HasValue change test. Re-assigning null notifies each time.
		/// </summary>
		private bool? _isUse;
        [ColumnMappingAttribute(Name = "IsUse")]
		public bool? IsUse
		{
			set
			{
				var oldValue = this._isUse; 
				this._isUse=value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("IsUse", oldValue, this._isUse);
		            OnMappingPropertyChanged("IsUse", oldValue, this._isUse);
                }
			}
			get{return _isUse;}
		}
		/// <summary>
		/// Nullable timestamp. Same-tick DateTime values are treated as equal regardless of Kind.
		/// </summary>
		private DateTime? _useTime;
        [ColumnMappingAttribute(Name = "UseTime")]
		public DateTime? UseTime
		{
			set
			{
				var oldValue = this._useTime; 
				this._useTime=value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("UseTime", oldValue, this._useTime);
		            OnMappingPropertyChanged("UseTime", oldValue, this._useTime);
                }
			}
			get{return _useTime;}
		}
		/// <summary>
		/// Creation timestamp. It follows the same change test and notification order as UseTime.
		/// </summary>
		private DateTime? _createTime;
        [ColumnMappingAttribute(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			set
			{
				var oldValue = this._createTime; 
				this._createTime=value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("CreateTime", oldValue, this._createTime);
		            OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
                }
			}
			get{return _createTime;}
		}
		/// <summary>
		/// Nullable int column whose setter raises both notifications on any change or on a null
		/// assignment.
		/// </summary>
		private int? _createUser;
        [ColumnMappingAttribute(Name = "CreateUser")]
		public int? CreateUser
		{
			set
			{
				var oldValue = this._createUser; 
				this._createUser=value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("CreateUser", oldValue, this._createUser);
		            OnMappingPropertyChanged("CreateUser", oldValue, this._createUser);
                }
			}
			get{return _createUser;}
		}
		/// <summary>
		/// Nullable bool flag, handled exactly like IsUse.
		/// </summary>
		private bool? _isForecast;
        [ColumnMappingAttribute(Name = "IsForecast")]
		public bool? IsForecast
		{
			set
			{
				var oldValue = this._isForecast; 
				this._isForecast=value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("IsForecast", oldValue, this._isForecast);
		            OnMappingPropertyChanged("IsForecast", oldValue, this._isForecast);
                }
			}
			get{return _isForecast;}
		}
		/// <summary>
		/// Last column of the agent class, following the same pattern as the rest.
		/// </summary>
		private bool? _isForecastOK;
        [ColumnMappingAttribute(Name = "IsForecastOK")]
		public bool? IsForecastOK
		{
			set
			{
				var oldValue = this._isForecastOK; 
				this._isForecastOK=value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("IsForecastOK", oldValue, this._isForecastOK);
		            OnMappingPropertyChanged("IsForecastOK", oldValue, this._isForecastOK);
                }
			}
			get{return _isForecastOK;}
		}
		#endregion Model

	}
	/// <summary>
	/// Row of the WMS_Orders table, keyed by OrdersID with a descending default sort. Each property
	/// name matches the column name in its ColumnMappingAttribute, and the same name appears as a
	/// string literal in both notification calls, so a rename has to change all three.
	/// </summary>
	[Serializable]
	[TableMappingAttribute(Name = "WMS_Orders", PrimaryKey = "OrdersID", DefaultOrderBy = " OrdersID Desc")]
	public class WMS_Orders : BaseEntity
	{
        #region Model
        /// <summary>
        /// Backing field for the auto-increment order key, null until assigned.
        /// </summary>
        private int? _ordersID;
        [ColumnMappingAttribute(Name = "OrdersID", AutoIncrement = true)]
        public int? OrdersID
        {
            set
            {
                var oldValue = this._ordersID;
                this._ordersID = value;
                // Notifies unless the new value is non-null and equal to the old one; assigning
                // null always notifies.
                if (!(value.HasValue && (value == oldValue)))
                {
                    // As with the other keys, only OnPropertyChanged is raised;
                    // OnMappingPropertyChanged is not called for OrdersID.
                    OnPropertyChanged("OrdersID", oldValue, this._ordersID);
                }
            }
            get { return _ordersID; }
        }
        private string _warehouseCode;
        [ColumnMappingAttribute(Name = "warehouseCode")]
        public string warehouseCode
        {
            set
            {
                var oldValue = this._warehouseCode;
                // Stored through CommonExt.SubStr with a limit of 60.
                this._warehouseCode = CommonExt.SubStr(value, 60);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("warehouseCode", oldValue, this._warehouseCode);
                    OnMappingPropertyChanged("warehouseCode", oldValue, this._warehouseCode);
                }
            }
            get { return _warehouseCode; }
        }
        private string _orderCode;
        [ColumnMappingAttribute(Name = "orderCode")]
        public string orderCode
        {
            set
            {
                var oldValue = this._orderCode;
                // Shares the 60 limit with warehouseCode.
                this._orderCode = CommonExt.SubStr(value, 60);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("orderCode", oldValue, this._orderCode);
                    OnMappingPropertyChanged("orderCode", oldValue, this._orderCode);
                }
            }
            get { return _orderCode; }
        }
        private DateTime? _createTime;
        [ColumnMappingAttribute(Name = "createTime")]
        public DateTime? createTime
        {
            set
            {
                var oldValue = this._createTime;
                // The DateTime? value is stored as given, with no conversion or truncation.
                this._createTime = value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("createTime", oldValue, this._createTime);
                    OnMappingPropertyChanged("createTime", oldValue, this._createTime);
                }
            }
            get { return _createTime; }
        }
        private string _status;
        [ColumnMappingAttribute(Name = "status")]
        public string status
        {
            set
            {
                var oldValue = this._status;
                // Limit 20. An assignment that leaves the stored text the same can still notify
                // when the raw value differed before SubStr.
                this._status = CommonExt.SubStr(value, 20);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("status", oldValue, this._status);
                    OnMappingPropertyChanged("status", oldValue, this._status);
                }
            }
            get { return _status; }
        }
        private string _shippingNumber;
        [ColumnMappingAttribute(Name = "shippingNumber")]
        public string shippingNumber
        {
            set
            {
                var oldValue = this._shippingNumber;
                // Limit 20 via CommonExt.SubStr.
                this._shippingNumber = CommonExt.SubStr(value, 20);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("shippingNumber", oldValue, this._shippingNumber);
                    OnMappingPropertyChanged("shippingNumber", oldValue, this._shippingNumber);
                }
            }
            get { return _shippingNumber; }
        }
        private string _carrierCode;
        [ColumnMappingAttribute(Name = "carrierCode")]
        public string carrierCode
        {
            set
            {
                var oldValue = this._carrierCode;
                // Limit 20, the same as shippingNumber.
                this._carrierCode = CommonExt.SubStr(value, 20);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("carrierCode", oldValue, this._carrierCode);
                    OnMappingPropertyChanged("carrierCode", oldValue, this._carrierCode);
                }
            }
            get { return _carrierCode; }
        }
        private DateTime? _shippingTime;
        [ColumnMappingAttribute(Name = "shippingTime")]
        public DateTime? shippingTime
        {
            set
            {
                var oldValue = this._shippingTime;
                // Nullable timestamp with the tick-only equality of DateTime.
                this._shippingTime = value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("shippingTime", oldValue, this._shippingTime);
                    OnMappingPropertyChanged("shippingTime", oldValue, this._shippingTime);
                }
            }
            get { return _shippingTime; }
        }
        private float? _orderweight;
        [ColumnMappingAttribute(Name = "Orderweight")]
        public float? Orderweight
        {
            set
            {
                var oldValue = this._orderweight;
                this._orderweight = value;
                // Unlike the other value-type setters, this one uses Equals instead of ==. For
                // float that makes NaN equal to NaN, so assigning NaN over a stored NaN is silent,
                // whereas == would report a change. Null over null still notifies, because
                // HasValue is false.
                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    OnPropertyChanged("Orderweight", oldValue, this._orderweight);
                    OnMappingPropertyChanged("Orderweight", oldValue, this._orderweight);
                }
            }
            get { return _orderweight; }
        }
        private string _isOda;
        [ColumnMappingAttribute(Name = "isOda")]
        public string isOda
        {
            set
            {
                var oldValue = this._isOda;
                // String column with a limit of 10, passed through SubStr like the other text
                // columns.
                this._isOda = CommonExt.SubStr(value, 10);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("isOda", oldValue, this._isOda);
                    OnMappingPropertyChanged("isOda", oldValue, this._isOda);
                }
            }
            get { return _isOda; }
        }
        private string _fullName;
        [ColumnMappingAttribute(Name = "fullName")]
        public string fullName
        {
            set
            {
                var oldValue = this._fullName;
                // Limit 20 via CommonExt.SubStr.
                this._fullName = CommonExt.SubStr(value, 20);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("fullName", oldValue, this._fullName);
                    OnMappingPropertyChanged("fullName", oldValue, this._fullName);
                }
            }
            get { return _fullName; }
        }
        private string _countryCode;
        [ColumnMappingAttribute(Name = "countryCode")]
        public string countryCode
        {
            set
            {
                var oldValue = this._countryCode;
                // Limit 10.
                this._countryCode = CommonExt.SubStr(value, 10);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("countryCode", oldValue, this._countryCode);
                    OnMappingPropertyChanged("countryCode", oldValue, this._countryCode);
                }
            }
            get { return _countryCode; }
        }
        private string _street;
        [ColumnMappingAttribute(Name = "street")]
        public string street
        {
            set
            {
                var oldValue = this._street;
                // Limit 1024, the largest SubStr limit in this class.
                this._street = CommonExt.SubStr(value, 1024);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("street", oldValue, this._street);
                    OnMappingPropertyChanged("street", oldValue, this._street);
                }
            }
            get { return _street; }
        }
        private string _city;
        [ColumnMappingAttribute(Name = "city")]
        public string city
        {
            set
            {
                var oldValue = this._city;
                // Limit 40.
                this._city = CommonExt.SubStr(value, 40);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("city", oldValue, this._city);
                    OnMappingPropertyChanged("city", oldValue, this._city);
                }
            }
            get { return _city; }
        }
        private string _state;
        [ColumnMappingAttribute(Name = "state")]
        public string state
        {
            set
            {
                var oldValue = this._state;
                // Limit 20.
                this._state = CommonExt.SubStr(value, 20);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("state", oldValue, this._state);
                    OnMappingPropertyChanged("state", oldValue, this._state);
                }
            }
            get { return _state; }
        }
        private string _postalCode;
        [ColumnMappingAttribute(Name = "postalCode")]
        public string postalCode
        {
            set
            {
                var oldValue = this._postalCode;
                // Limit 10.
                this._postalCode = CommonExt.SubStr(value, 10);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("postalCode", oldValue, this._postalCode);
                    OnMappingPropertyChanged("postalCode", oldValue, this._postalCode);
                }
            }
            get { return _postalCode; }
        }
        private string _email;
        [ColumnMappingAttribute(Name = "email")]
        public string email
        {
            set
            {
                var oldValue = this._email;
                // Limit 20.
                this._email = CommonExt.SubStr(value, 20);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("email", oldValue, this._email);
                    OnMappingPropertyChanged("email", oldValue, this._email);
                }
            }
            get { return _email; }
        }
        private string _phone;
        [ColumnMappingAttribute(Name = "phone")]
        public string phone
        {
            set
            {
                var oldValue = this._phone;
                // Limit 20, the same as email.
                this._phone = CommonExt.SubStr(value, 20);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("phone", oldValue, this._phone);
                    OnMappingPropertyChanged("phone", oldValue, this._phone);
                }
            }
            get { return _phone; }
        }
        private string _company;
        [ColumnMappingAttribute(Name = "company")]
        public string company
        {
            set
            {
                var oldValue = this._company;
                // Limit 100.
                this._company = CommonExt.SubStr(value, 100);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("company", oldValue, this._company);
                    OnMappingPropertyChanged("company", oldValue, this._company);
                }
            }
            get { return _company; }
        }
        private string _doorplate;
        [ColumnMappingAttribute(Name = "doorplate")]
        public string doorplate
        {
            set
            {
                var oldValue = this._doorplate;
                // Limit 40, the same as city.
                this._doorplate = CommonExt.SubStr(value, 40);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("doorplate", oldValue, this._doorplate);
                    OnMappingPropertyChanged("doorplate", oldValue, this._doorplate);
                }
            }
            get { return _doorplate; }
        }
        private DateTime? _modifyTime;
        [ColumnMappingAttribute(Name = "modifyTime")]
        public DateTime? modifyTime
        {
            set
            {
                var oldValue = this._modifyTime;
                // Nullable timestamp using the HasValue test; re-assigning the same instant is
                // silent.
                this._modifyTime = value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("modifyTime", oldValue, this._modifyTime);
                    OnMappingPropertyChanged("modifyTime", oldValue, this._modifyTime);
                }
            }
            get { return _modifyTime; }
        }
        private string _interceptStatus;
        [ColumnMappingAttribute(Name = "interceptStatus")]
        public string interceptStatus
        {
            set
            {
                var oldValue = this._interceptStatus;
                // Limit 10.
                this._interceptStatus = CommonExt.SubStr(value, 10);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("interceptStatus", oldValue, this._interceptStatus);
                    OnMappingPropertyChanged("interceptStatus", oldValue, this._interceptStatus);
                }
            }
            get { return _interceptStatus; }
        }
        private string _dealStatus;
        [ColumnMappingAttribute(Name = "DealStatus")]
        public string DealStatus
        {
            set
            {
                var oldValue = this._dealStatus;
                // Limit 10, the same as interceptStatus.
                this._dealStatus = CommonExt.SubStr(value, 10);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DealStatus", oldValue, this._dealStatus);
                    OnMappingPropertyChanged("DealStatus", oldValue, this._dealStatus);
                }
            }
            get { return _dealStatus; }
        }
        private DateTime? _dealTime;
        [ColumnMappingAttribute(Name = "DealTime")]
        public DateTime? DealTime
        {
            set
            {
                var oldValue = this._dealTime;
                // Nullable timestamp with the same change test as modifyTime.
                this._dealTime = value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("DealTime", oldValue, this._dealTime);
                    OnMappingPropertyChanged("DealTime", oldValue, this._dealTime);
                }
            }
            get { return _dealTime; }
        }
        private string _isError;
        [ColumnMappingAttribute(Name = "IsError")]
        public string IsError
        {
            set
            {
                var oldValue = this._isError;
                // Limit 4, the smallest SubStr limit in this class.
                this._isError = CommonExt.SubStr(value, 4);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("IsError", oldValue, this._isError);
                    OnMappingPropertyChanged("IsError", oldValue, this._isError);
                }
            }
            get { return _isError; }
        }
        private string _errorDetail;
        [ColumnMappingAttribute(Name = "ErrorDetail")]
        public string ErrorDetail
        {
            set
            {
                var oldValue = this._errorDetail;
                // This string is the only one stored exactly as assigned, without
                // CommonExt.SubStr, so no length limit is applied here.
                this._errorDetail = value;
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ErrorDetail", oldValue, this._errorDetail);
                    OnMappingPropertyChanged("ErrorDetail", oldValue, this._errorDetail);
                }
            }
            get { return _errorDetail; }
        }
        private string _customerCode;
        [ColumnMappingAttribute(Name = "CustomerCode")]
        public string CustomerCode
        {
            set
            {
                var oldValue = this._customerCode;
                // Limit 20.
                this._customerCode = CommonExt.SubStr(value, 20);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CustomerCode", oldValue, this._customerCode);
                    OnMappingPropertyChanged("CustomerCode", oldValue, this._customerCode);
                }
            }
            get { return _customerCode; }
        }
        private string _batchCode;
        [ColumnMappingAttribute(Name = "batchCode")]
        public string batchCode
        {
            set
            {
                var oldValue = this._batchCode;
                // Limit 100.
                this._batchCode = CommonExt.SubStr(value, 100);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("batchCode", oldValue, this._batchCode);
                    OnMappingPropertyChanged("batchCode", oldValue, this._batchCode);
                }
            }
            get { return _batchCode; }
        }
        private string _referenceCode;
        [ColumnMappingAttribute(Name = "ReferenceCode")]
        public string ReferenceCode
        {
            set
            {
                var oldValue = this._referenceCode;
                // Limit 100, the same as batchCode.
                this._referenceCode = CommonExt.SubStr(value, 100);
                if (value == null || oldValue == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ReferenceCode", oldValue, this._referenceCode);
                    OnMappingPropertyChanged("ReferenceCode", oldValue, this._referenceCode);
                }
            }
            get { return _referenceCode; }
        }
        private bool? _isPush;
        [ColumnMappingAttribute(Name = "IsPush")]
        public bool? IsPush
        {
            set
            {
                var oldValue = this._isPush;
                // Nullable bool. A change between true and false, or any null assignment, raises
                // both notifications.
                this._isPush = value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("IsPush", oldValue, this._isPush);
                    OnMappingPropertyChanged("IsPush", oldValue, this._isPush);
                }
            }
            get { return _isPush; }
        }
        private int? _pushErrorCount;
        [ColumnMappingAttribute(Name = "PushErrorCount")]
        public int? PushErrorCount
        {
            set
            {
                var oldValue = this._pushErrorCount;
                // Nullable counter. With C# lifted arithmetic, PushErrorCount + 1 on a null field
                // gives null, so callers must supply a starting value before incrementing.
                this._pushErrorCount = value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("PushErrorCount", oldValue, this._pushErrorCount);
                    OnMappingPropertyChanged("PushErrorCount", oldValue, this._pushErrorCount);
                }
            }
            get { return _pushErrorCount; }
        }
        private int? _isGetTracking;
        [ColumnMappingAttribute(Name = "IsGetTracking")]
        public int? IsGetTracking
        {
            set
            {
                var oldValue = this._isGetTracking;
                // Nullable int column using the same HasValue change test, the last column of
                // WMS_Orders.
                this._isGetTracking = value;
                if (!(value.HasValue && (value == oldValue)))
                {
                    OnPropertyChanged("IsGetTracking", oldValue, this._isGetTracking);
                    OnMappingPropertyChanged("IsGetTracking", oldValue, this._isGetTracking);
                }
            }
            get { return _isGetTracking; }
        }
        #endregion Model

	}
}
