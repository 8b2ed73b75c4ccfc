/*
 * Holds one row of the Tst_FreightBasicData table with a 64-bit auto-increment key, FreightDataID,
 * sorted descending by default. The other columns are two decimal amounts, integer unit, currency,
 * from-area, to-area and logistics IDs, a short status flag, a boolean delete flag, and a create
 * time and user. No column here is a string, so no setter alters its input: each writes the value
 * as given, then, on null or change, notifies the base class with the column name, old value and
 * new value.
 */
using System;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;


namespace Beyond.Entity.DBEntity
{
	[TableMapping(Name = "Tst_FreightBasicData", PrimaryKey = "FreightDataID", DefaultOrderBy = " FreightDataID Desc")]
	[Serializable]
	public class Tst_FreightBasicData : BaseEntity
	{
		private long? _freightDataID;
		[ColumnMapping(Name="FreightDataID", AutoIncrement = true)]
		public long? FreightDataID
		{
			get
			{ 
				return _freightDataID;
			}
			set
			{			
				// The key is long?, so the boxed old value is an Int64 and Equals matches it by
				// value; the key setter calls only OnPropertyChanged.
				object temp= _freightDataID;
				_freightDataID = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("FreightDataID", temp, _freightDataID);
				}
			
			}
		}
		
		private decimal? _freightDataKey;
		[ColumnMapping(Name="FreightDataKey")]
		public decimal? FreightDataKey
		{
			get
			{ 
				return _freightDataKey;
			}
			set
			{			
				// Decimal equality ignores scale, so changing FreightDataKey from 2.5 to 2.50
				// raises no callback, yet the field already holds 2.50. The stored scale can
				// therefore change without any notification.
				object temp= _freightDataKey;
				_freightDataKey = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("FreightDataKey", temp, _freightDataKey);
					OnMappingPropertyChanged("FreightDataKey", temp, _freightDataKey);
				}
			
			}
		}
		
		private int? _weightUnit;
		[ColumnMapping(Name="WeightUnit")]
		public int? WeightUnit
		{
			get
			{ 
				return _weightUnit;
			}
			set
			{			
				object temp= _weightUnit;
				_weightUnit = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("WeightUnit", temp, _weightUnit);
					OnMappingPropertyChanged("WeightUnit", temp, _weightUnit);
				}
			
			}
		}
		
		private decimal? _freightDataValue;
		[ColumnMapping(Name="FreightDataValue")]
		public decimal? FreightDataValue
		{
			get
			{ 
				return _freightDataValue;
			}
			set
			{			
				// FreightDataValue is compared the same way, so values that differ only in
				// trailing zeros, such as 10 and 10.00, count as unchanged.
				object temp= _freightDataValue;
				_freightDataValue = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("FreightDataValue", temp, _freightDataValue);
					OnMappingPropertyChanged("FreightDataValue", temp, _freightDataValue);
				}
			
			}
		}
		
		private int? _currencyEnum;
		[ColumnMapping(Name="CurrencyEnum")]
		public int? CurrencyEnum
		{
			get
			{ 
				return _currencyEnum;
			}
			set
			{			
				object temp= _currencyEnum;
				// CurrencyEnum is a plain int?, and the setter accepts any integer without a range
				// check.
				_currencyEnum = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("CurrencyEnum", temp, _currencyEnum);
					OnMappingPropertyChanged("CurrencyEnum", temp, _currencyEnum);
				}
			
			}
		}
		
		private int? _fromAreaID;
		[ColumnMapping(Name="FromAreaID")]
		public int? FromAreaID
		{
			get
			{ 
				return _fromAreaID;
			}
			set
			{			
				object temp= _fromAreaID;
				_fromAreaID = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("FromAreaID", temp, _fromAreaID);
					OnMappingPropertyChanged("FromAreaID", temp, _fromAreaID);
				}
			
			}
		}
		
		private int? _toAreaID;
		[ColumnMapping(Name="ToAreaID")]
		public int? ToAreaID
		{
			get
			{ 
				return _toAreaID;
			}
			set
			{			
				object temp= _toAreaID;
				_toAreaID = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("ToAreaID", temp, _toAreaID);
					OnMappingPropertyChanged("ToAreaID", temp, _toAreaID);
				}
			
			}
		}
		
		private int? _logisticsID;
		[ColumnMapping(Name="LogisticsID")]
		public int? LogisticsID
		{
			get
			{ 
				return _logisticsID;
			}
			set
			{			
				object temp= _logisticsID;
				_logisticsID = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("LogisticsID", temp, _logisticsID);
					OnMappingPropertyChanged("LogisticsID", temp, _logisticsID);
				}
			
			}
		}
		
		private short? _statusFlag;
		[ColumnMapping(Name="StatusFlag")]
		public short? StatusFlag
		{
			get
			{ 
				return _statusFlag;
			}
			set
			{			
				// StatusFlag is short? while CurrencyEnum and the ID columns are int?. Callers
				// assigning an int variable here need an explicit cast; only a constant that fits
				// in 16 bits converts implicitly.
				object temp= _statusFlag;
				_statusFlag = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("StatusFlag", temp, _statusFlag);
					OnMappingPropertyChanged("StatusFlag", temp, _statusFlag);
				}
			
			}
		}
		
		private DateTime? _createTime;
		[ColumnMapping(Name="CreateTime")]
		public DateTime? CreateTime
		{
			get
			{ 
				return _createTime;
			}
			set
			{			
				object temp= _createTime;
				_createTime = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("CreateTime", temp, _createTime);
					OnMappingPropertyChanged("CreateTime", temp, _createTime);
				}
			
			}
		}
		
		private int? _createUser;
		[ColumnMapping(Name="CreateUser")]
		public int? CreateUser
		{
			get
			{ 
				return _createUser;
			}
			set
			{			
				object temp= _createUser;
				_createUser = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("CreateUser", temp, _createUser);
					OnMappingPropertyChanged("CreateUser", temp, _createUser);
				}
			
			}
		}
		
		private bool? _deleteFlag;
		[ColumnMapping(Name="DeleteFlag")]
		public bool? DeleteFlag
		{
			get
			{ 
				return _deleteFlag;
			}
			set
			{			
				object temp= _deleteFlag;
				// DeleteFlag is bool?, so null, false and true are distinct. Setting false to null
				// raises both callbacks, and so does setting null over null.
				_deleteFlag = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("DeleteFlag", temp, _deleteFlag);
					OnMappingPropertyChanged("DeleteFlag", temp, _deleteFlag);
				}
			
			}
		}
	
	}
}
