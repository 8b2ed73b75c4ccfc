/*
 * Holds one row of the Sys_Country table, with a key, several short code strings, names, currency
 * fields, a time zone string, audit columns and a long serial number. The attributes map the
 * properties to columns, ordered by descending Id by default. Each setter stores the new value
 * first, passing strings through SubStr with a column-specific limit, then notifies the base class
 * hooks unless the value is non-null and equal to the old one. The Id key goes only to
 * OnPropertyChanged, and all other properties also call OnMappingPropertyChanged.
 */
using System;

using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    ///<summary>
    /// Sys_Country 
	/// 
    ///</summary>
	[Serializable]
	[TableMapping(Name = "Sys_Country",PrimaryKey="Id",DefaultOrderBy=" Id Desc")]
    public class Sys_Country : BaseEntity
    {
        #region Private Members

		/// <summary>
		/// All fields are nullable and start null, because the constructor assigns none.
		/// </summary>
		private int? _id; 
        private string _shortCode; 
        private string _countryCode; 
        private string _englishName; 
        private string _chineseName; 
        private int? _orderIndex; 
        private string _currencyCode; 
        private string _currencyName; 
        private string _iNTPhoneCode; 
        private string _timeZone; 
        private DateTime? _createTime; 
        private int? _createUser; 
        private DateTime? _updateTime; 
        private int? _updateUser; 
        private DateTime? _deleteTime; 
        private int? _deleteUser; 
        /// <summary>
        /// SerialNo is a 64-bit value, separate from the int Id key.
        /// </summary>
        private long? _serialNo; 
 
        #endregion

        #region Construct Functions
        /// <summary>
        /// Creates an empty entity with no fields set and no events raised.
        /// </summary>
        public Sys_Country()
		{
		}
		#endregion

		#region Public Properties


		/// <summary>
		/// The auto-increment key notifies only OnPropertyChanged.
		/// </summary>
		[ColumnMapping(Name = "Id", AutoIncrement = true)]
		public int? Id
		{
			get{return _id;}
			set
			{
				var oldValue = _id;
				_id = value;
				// Reassigning the same non-null Id is silent, but assigning null always raises the
				// event.
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("Id", oldValue, _id);
				}
			}
		}

		///<summary>
		/// 三字码 
		///<summary>
		[ColumnMapping(Name = "ShortCode")]
		public string ShortCode
		{
			get{return _shortCode;}
			set
			{
				var oldValue = _shortCode;
				// The stored value is SubStr(10) of the input, while the change test below
				// compares the raw input.
				_shortCode = value.SubStr(10);
				if(!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("ShortCode", oldValue, _shortCode);
					OnMappingPropertyChanged("ShortCode", oldValue, _shortCode);
				}
			}

		}

		[ColumnMapping(Name = "CountryCode")]
		public string CountryCode
		{
			get{return _countryCode;}
			set
			{
				var oldValue = _countryCode;
				// CountryCode gets a limit of 20, twice the ShortCode limit.
				_countryCode = value.SubStr(20);
				if(!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("CountryCode", oldValue, _countryCode);
					OnMappingPropertyChanged("CountryCode", oldValue, _countryCode);
				}
			}

		}

		///<summary>
		///英文名称
		///<summary>
		[ColumnMapping(Name = "EnglishName")]
		public string EnglishName
		{
			get{return _englishName;}
			set
			{
				var oldValue = _englishName;
				_englishName = value.SubStr(200);
				// The comparison is ordinal and case-sensitive, so "china" replacing "China"
				// raises both events.
				if(!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("EnglishName", oldValue, _englishName);
					OnMappingPropertyChanged("EnglishName", oldValue, _englishName);
				}
			}

		}

		///<summary>
		///中文名称
		///<summary>
		[ColumnMapping(Name = "ChineseName")]
		public string ChineseName
		{
			get{return _chineseName;}
			set
			{
				var oldValue = _chineseName;
				// Names use a limit of 200 in both languages.
				_chineseName = value.SubStr(200);
				if(!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("ChineseName", oldValue, _chineseName);
					OnMappingPropertyChanged("ChineseName", oldValue, _chineseName);
				}
			}

		}

		[ColumnMapping(Name = "OrderIndex")]
		public int? OrderIndex
		{
			get{return _orderIndex;}
			set
			{
				var oldValue = _orderIndex;
				_orderIndex = value;
				// For example, with OrderIndex 2, setting 2 again is silent, and setting 3
				// notifies both hooks with 2 and 3.
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("OrderIndex", oldValue, _orderIndex);
					OnMappingPropertyChanged("OrderIndex", oldValue, _orderIndex);
				}
			}
		}

		[ColumnMapping(Name = "CurrencyCode")]
		public string CurrencyCode
		{
			get{return _currencyCode;}
			set
			{
				var oldValue = _currencyCode;
				// CurrencyCode and INTPhoneCode share the limit of 10, and CurrencyName allows
				// 100.
				_currencyCode = value.SubStr(10);
				if(!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("CurrencyCode", oldValue, _currencyCode);
					OnMappingPropertyChanged("CurrencyCode", oldValue, _currencyCode);
				}
			}

		}

		[ColumnMapping(Name = "CurrencyName")]
		public string CurrencyName
		{
			get{return _currencyName;}
			set
			{
				var oldValue = _currencyName;
				_currencyName = value.SubStr(100);
				if(!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("CurrencyName", oldValue, _currencyName);
					OnMappingPropertyChanged("CurrencyName", oldValue, _currencyName);
				}
			}

		}

		[ColumnMapping(Name = "INTPhoneCode")]
		public string INTPhoneCode
		{
			get{return _iNTPhoneCode;}
			set
			{
				var oldValue = _iNTPhoneCode;
				_iNTPhoneCode = value.SubStr(10);
				if(!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("INTPhoneCode", oldValue, _iNTPhoneCode);
					OnMappingPropertyChanged("INTPhoneCode", oldValue, _iNTPhoneCode);
				}
			}

		}

		[ColumnMapping(Name = "TimeZone")]
		public string TimeZone
		{
			get{return _timeZone;}
			set
			{
				var oldValue = _timeZone;
				// The time zone is kept as a plain string of up to 50 characters via SubStr, with
				// no parsing or validation.
				_timeZone = value.SubStr(50);
				if(!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("TimeZone", oldValue, _timeZone);
					OnMappingPropertyChanged("TimeZone", oldValue, _timeZone);
				}
			}

		}

		///<summary>
		/// 创建时间 
		///<summary>
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			get{return _createTime;}
			set
			{
				var oldValue = _createTime;
				_createTime = value;
				// DateTime equality compares ticks only, so the same instant given with a
				// different Kind is silent but still stored.
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateTime", oldValue, _createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
			}
		}

		///<summary>
		/// 创建人 
		///<summary>
		[ColumnMapping(Name = "CreateUser")]
		public int? CreateUser
		{
			get{return _createUser;}
			set
			{
				var oldValue = _createUser;
				_createUser = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateUser", oldValue, _createUser);
					OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
				}
			}
		}

		///<summary>
		/// 修改时间 
		///<summary>
		[ColumnMapping(Name = "UpdateTime")]
		public DateTime? UpdateTime
		{
			get{return _updateTime;}
			set
			{
				var oldValue = _updateTime;
				_updateTime = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("UpdateTime", oldValue, _updateTime);
					OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
				}
			}
		}

		///<summary>
		/// 修改人 
		///<summary>
		[ColumnMapping(Name = "UpdateUser")]
		public int? UpdateUser
		{
			get{return _updateUser;}
			set
			{
				var oldValue = _updateUser;
				_updateUser = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("UpdateUser", oldValue, _updateUser);
					OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
				}
			}
		}

		///<summary>
		/// 删除时间 
		///<summary>
		[ColumnMapping(Name = "DeleteTime")]
		public DateTime? DeleteTime
		{
			get{return _deleteTime;}
			set
			{
				var oldValue = _deleteTime;
				_deleteTime = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
					OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
				}
			}
		}

		///<summary>
		/// 删除人 
		///<summary>
		[ColumnMapping(Name = "DeleteUser")]
		public int? DeleteUser
		{
			get{return _deleteUser;}
			set
			{
				var oldValue = _deleteUser;
				_deleteUser = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
					OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
				}
			}
		}

		///<summary>
		/// 唯一编码 
		///<summary>
		[ColumnMapping(Name = "SerialNo")]
		public long? SerialNo
		{
			get{return _serialNo;}
			set
			{
				var oldValue = _serialNo;
				_serialNo = value;
				// long equality compares value, so an unchanged serial is silent and null always
				// fires.
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("SerialNo", oldValue, _serialNo);
					OnMappingPropertyChanged("SerialNo", oldValue, _serialNo);
				}
			}
		}
		#endregion
    }
}
