/*
 * Maps one row of the Sys_Warehouse table, keyed by the auto-incremented WarehouseID and ordered
 * by it descending by default, onto a BaseEntity subclass whose property setters report changes.
 * Each setter saves the current field and stores the new value, with strings first passing through
 * SubStr with a per-property limit. Then, when the value is null or differs from the old one, it
 * calls OnPropertyChanged followed by OnMappingPropertyChanged with the old and stored values.
 * WarehouseID is the exception and raises only OnPropertyChanged. The fields declared here are
 * written only through these setters.
 */
namespace Beyond.Entity.DBEntity
{ 	
	using System;

	using Hqew.DMSFrame.Entity;
	using Hqew.DMSFrame.Entity.Attributes;
	using Hqew.DMSFrame.Utils.Extensions;
	
	/// <summary>
	/// 仓库
	/// 根据仓库信息进行仓库的创建“修改“删除
	/// 
	/// </summary>
	[Serializable]
	[TableMapping(Name = "Sys_Warehouse", PrimaryKey = "WarehouseID", DefaultOrderBy = " WarehouseID Desc")]
	public class Sys_Warehouse:BaseEntity{
	
		#region Field Defined
		
		/// <summary>
		/// Every backing field is nullable or a reference type, so a new entity reads null for
		/// every column until a setter runs. The first non-null assignment always raises the change
		/// callbacks, because a value never equals a null old value.
		/// </summary>
		private int? _warehouseID;       
		private string _warehouseName;       
		private string _warehouseCode;       
		private string _addressInfo;       
		private string _addressInfo2;       
		private int? _areaID;       
		private string _areaIDPath;       
		private string _areaNamePath;       
		private string _postCode;       
		private string _tel;       
		private string _mobile;       
		private bool? _defaultFlag;       
		private int? _sortOrder;       
		private string _cityCode;       
		private int? _lengthUnit;       
		private int? _weightUnit;       
		/// <summary>
		/// The only short-typed field; its setter converts to int? in the null test, which leaves
		/// that test equivalent to the HasValue check used by the other nullable setters.
		/// </summary>
		private short? _statusFlag;       
		private DateTime? _createTime;       
		private int? _createUser;       
		private DateTime? _updateTime;       
		private int? _updateUser;       
		private int? _deleteUser;       
		private DateTime? _deleteTime;   
		#endregion
	
	
		#region Constructor Methods


		#endregion
	
		#region Public Properties
            
		/// <summary>
		/// 仓库管理
		/// </summary>
		[ColumnMapping(Name="WarehouseID", AutoIncrement = true)]
		public int? WarehouseID
		{ 	
			get{ return _warehouseID; }	
			set
			{
				// The old value must be read before the field is overwritten, since both the
				// comparison and the callback need it; the field is assigned even when no callback
				// follows.
				var oldValue = _warehouseID; 
				_warehouseID=value;
                // Null always raises the callback, even null over null; otherwise Nullable Equals
                // raises it only for a different number, e.g. 5 over 5 stays silent while 5 over
                // null or 6 over 5 fires. Unlike every other property here, no
                // OnMappingPropertyChanged call follows.
                if(!value.HasValue || !value.Equals(oldValue))
                    OnPropertyChanged ("WarehouseID", oldValue, _warehouseID); 
                  
			}
		}		
            
		/// <summary>
		/// 仓库名字
		/// </summary>
		[ColumnMapping(Name="WarehouseName")]
		public string WarehouseName
		{ 	
			get{ return _warehouseName; }	
			set
			{
				var oldValue = _warehouseName; 
				// SubStr(100) is applied before storage, so the stored field may differ from
				// value; the limits differ per property (50 for WarehouseCode and AreaIDPath, 15
				// for PostCode, 20 for Tel and Mobile, 3 for CityCode).
				_warehouseName=value.SubStr(100);
                // The test compares the raw value with the stored old value, not the processed
                // one, so whenever SubStr changed the text, assigning the same text again still
                // raises both callbacks. A null value always raises them, including null over
                // null; string Equals is ordinal and case-sensitive, so "A1" over "a1" fires.
                if(value == null || !value.Equals(oldValue))
                     { 
                        // Both callbacks receive the SubStr-processed value rather than the raw
                        // input, and OnPropertyChanged always runs before
                        // OnMappingPropertyChanged.
                        OnPropertyChanged ("WarehouseName", oldValue, _warehouseName); 
                        OnMappingPropertyChanged ("WarehouseName", oldValue,_warehouseName); 
                     }
			}
		}		
            
		/// <summary>
		/// 仓库编号
		/// </summary>
		[ColumnMapping(Name="WarehouseCode")]
		public string WarehouseCode
		{ 	
			get{ return _warehouseCode; }	
			set
			{
				var oldValue = _warehouseCode; 
				// Same pattern as WarehouseName with a limit of 50; an empty string is compared
				// like any other text, so "" over null raises the callbacks.
				_warehouseCode=value.SubStr(50);
                if(value == null || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("WarehouseCode", oldValue, _warehouseCode); 
                        OnMappingPropertyChanged ("WarehouseCode", oldValue,_warehouseCode); 
                     }
			}
		}		
            
		/// <summary>
		/// 地址详情
		/// </summary>
		[ColumnMapping(Name="AddressInfo")]
		public string AddressInfo
		{ 	
			get{ return _addressInfo; }	
			set
			{
				var oldValue = _addressInfo; 
				// Same store-then-compare pattern as WarehouseName, with the limit 100.
				_addressInfo=value.SubStr(100);
                if(value == null || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("AddressInfo", oldValue, _addressInfo); 
                        OnMappingPropertyChanged ("AddressInfo", oldValue,_addressInfo); 
                     }
			}
		}		
            
		/// <summary>
		/// 地址详情2
		/// </summary>
		[ColumnMapping(Name="AddressInfo2")]
		public string AddressInfo2
		{ 	
			get{ return _addressInfo2; }	
			set
			{
				var oldValue = _addressInfo2; 
				// Shares the 100 limit with AddressInfo but is stored and reported independently,
				// so setting one never touches the other.
				_addressInfo2=value.SubStr(100);
                if(value == null || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("AddressInfo2", oldValue, _addressInfo2); 
                        OnMappingPropertyChanged ("AddressInfo2", oldValue,_addressInfo2); 
                     }
			}
		}		
            
		/// <summary>
		/// 城市
		/// </summary>
		[ColumnMapping(Name="AreaID")]
		public int? AreaID
		{ 	
			get{ return _areaID; }	
			set
			{
				var oldValue = _areaID; 
				// Follows the WarehouseID numeric test but also raises OnMappingPropertyChanged;
				// AreaID, AreaIDPath and AreaNamePath are each set on their own, with no link
				// between them here.
				_areaID=value;
                if(!value.HasValue || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("AreaID", oldValue, _areaID); 
                        OnMappingPropertyChanged ("AreaID", oldValue,_areaID); 
                     }
			}
		}		
            
		/// <summary>
		/// 省市区ID路径
		/// </summary>
		[ColumnMapping(Name="AreaIDPath")]
		public string AreaIDPath
		{ 	
			get{ return _areaIDPath; }	
			set
			{
				var oldValue = _areaIDPath; 
				// Limited through SubStr(50), half the 100 used for AreaNamePath.
				_areaIDPath=value.SubStr(50);
                if(value == null || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("AreaIDPath", oldValue, _areaIDPath); 
                        OnMappingPropertyChanged ("AreaIDPath", oldValue,_areaIDPath); 
                     }
			}
		}		
            
		/// <summary>
		/// 省市区名称路径
		/// </summary>
		[ColumnMapping(Name="AreaNamePath")]
		public string AreaNamePath
		{ 	
			get{ return _areaNamePath; }	
			set
			{
				var oldValue = _areaNamePath; 
				_areaNamePath=value.SubStr(100);
                if(value == null || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("AreaNamePath", oldValue, _areaNamePath); 
                        OnMappingPropertyChanged ("AreaNamePath", oldValue,_areaNamePath); 
                     }
			}
		}		
            
		/// <summary>
		/// 邮编
		/// </summary>
		[ColumnMapping(Name="PostCode")]
		public string PostCode
		{ 	
			get{ return _postCode; }	
			set
			{
				var oldValue = _postCode; 
				// PostCode uses the limit 15.
				_postCode=value.SubStr(15);
                if(value == null || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("PostCode", oldValue, _postCode); 
                        OnMappingPropertyChanged ("PostCode", oldValue,_postCode); 
                     }
			}
		}		
            
		/// <summary>
		/// 固定电话
		/// </summary>
		[ColumnMapping(Name="Tel")]
		public string Tel
		{ 	
			get{ return _tel; }	
			set
			{
				var oldValue = _tel; 
				// Tel and Mobile both pass through SubStr(20).
				_tel=value.SubStr(20);
                if(value == null || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("Tel", oldValue, _tel); 
                        OnMappingPropertyChanged ("Tel", oldValue,_tel); 
                     }
			}
		}		
            
		/// <summary>
		/// 移动电话
		/// </summary>
		[ColumnMapping(Name="Mobile")]
		public string Mobile
		{ 	
			get{ return _mobile; }	
			set
			{
				var oldValue = _mobile; 
				_mobile=value.SubStr(20);
                if(value == null || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("Mobile", oldValue, _mobile); 
                        OnMappingPropertyChanged ("Mobile", oldValue,_mobile); 
                     }
			}
		}		
            
		/// <summary>
		/// 默认仓库，每个商户有且仅有一个默认仓
		/// </summary>
		[ColumnMapping(Name="DefaultFlag")]
		public bool? DefaultFlag
		{ 	
			get{ return _defaultFlag; }	
			set
			{
				var oldValue = _defaultFlag; 
				// For bool? a change between false and null counts: false over null fires because
				// Equals against a null old value is false, and assigning null always fires even
				// when the field is already null.
				_defaultFlag=value;
                if(!value.HasValue || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("DefaultFlag", oldValue, _defaultFlag); 
                        OnMappingPropertyChanged ("DefaultFlag", oldValue,_defaultFlag); 
                     }
			}
		}		
            
		/// <summary>
		/// 排序
		/// </summary>
		[ColumnMapping(Name="SortOrder")]
		public int? SortOrder
		{ 	
			get{ return _sortOrder; }	
			set
			{
				var oldValue = _sortOrder; 
				// Same nullable test as the other numeric setters; 0 is a real value, so 0 over
				// null raises the callbacks while 0 over 0 does not.
				_sortOrder=value;
                if(!value.HasValue || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("SortOrder", oldValue, _sortOrder); 
                        OnMappingPropertyChanged ("SortOrder", oldValue,_sortOrder); 
                     }
			}
		}		
            
		/// <summary>
		/// 所在地区Code
		/// </summary>
		[ColumnMapping(Name="CityCode")]
		public string CityCode
		{ 	
			get{ return _cityCode; }	
			set
			{
				var oldValue = _cityCode; 
				// CityCode has the smallest SubStr limit of all properties, 3.
				_cityCode=value.SubStr(3);
                if(value == null || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("CityCode", oldValue, _cityCode); 
                        OnMappingPropertyChanged ("CityCode", oldValue,_cityCode); 
                     }
			}
		}		
            
		/// <summary>
		/// 长度单位
		/// </summary>
		[ColumnMapping(Name="LengthUnit")]
		public int? LengthUnit
		{ 	
			get{ return _lengthUnit; }	
			set
			{
				var oldValue = _lengthUnit; 
				// LengthUnit and WeightUnit are plain int? values with the standard
				// null-or-different test; no unit conversion happens here.
				_lengthUnit=value;
                if(!value.HasValue || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("LengthUnit", oldValue, _lengthUnit); 
                        OnMappingPropertyChanged ("LengthUnit", oldValue,_lengthUnit); 
                     }
			}
		}		
            
		/// <summary>
		/// 重量单位
		/// </summary>
		[ColumnMapping(Name="WeightUnit")]
		public int? WeightUnit
		{ 	
			get{ return _weightUnit; }	
			set
			{
				var oldValue = _weightUnit; 
				_weightUnit=value;
                if(!value.HasValue || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("WeightUnit", oldValue, _weightUnit); 
                        OnMappingPropertyChanged ("WeightUnit", oldValue,_weightUnit); 
                     }
			}
		}		
            
		/// <summary>
		/// 状态
		/// </summary>
		[ColumnMapping(Name="StatusFlag")]
		public short? StatusFlag
		{ 	
			get{ return _statusFlag; }	
			set
			{
				var oldValue = _statusFlag; 
				_statusFlag=value;
                // Wrapping value in int? yields null exactly when value has none, so this reduces
                // to !value.HasValue; then short Equals decides, e.g. 1 over 1 is silent and 1
                // over 0 fires.
                if( !(value.HasValue ? (int?)value : null).HasValue || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("StatusFlag", oldValue, _statusFlag); 
                        OnMappingPropertyChanged ("StatusFlag", oldValue,_statusFlag); 
                     }
			}
		}		
            
		/// <summary>
		/// 创建时间
		/// </summary>
		[ColumnMapping(Name="CreateTime")]
		public DateTime? CreateTime
		{ 	
			get{ return _createTime; }	
			set
			{
				var oldValue = _createTime; 
				// DateTime equality compares ticks only, so an assignment with the same ticks but
				// a different Kind counts as unchanged and raises nothing, though the new value is
				// still stored.
				_createTime=value;
                if(!value.HasValue || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("CreateTime", oldValue, _createTime); 
                        OnMappingPropertyChanged ("CreateTime", oldValue,_createTime); 
                     }
			}
		}		
            
		/// <summary>
		/// 创建人
		/// </summary>
		[ColumnMapping(Name="CreateUser")]
		public int? CreateUser
		{ 	
			get{ return _createUser; }	
			set
			{
				var oldValue = _createUser; 
				// CreateUser, UpdateUser and DeleteUser are int? values handled by the same test;
				// setting one never updates the matching time property.
				_createUser=value;
                if(!value.HasValue || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("CreateUser", oldValue, _createUser); 
                        OnMappingPropertyChanged ("CreateUser", oldValue,_createUser); 
                     }
			}
		}		
            
		/// <summary>
		/// 修改时间
		/// </summary>
		[ColumnMapping(Name="UpdateTime")]
		public DateTime? UpdateTime
		{ 	
			get{ return _updateTime; }	
			set
			{
				var oldValue = _updateTime; 
				// UpdateTime is not set when other properties change; it changes only through this
				// setter.
				_updateTime=value;
                if(!value.HasValue || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("UpdateTime", oldValue, _updateTime); 
                        OnMappingPropertyChanged ("UpdateTime", oldValue,_updateTime); 
                     }
			}
		}		
            
		/// <summary>
		/// 修改人
		/// </summary>
		[ColumnMapping(Name="UpdateUser")]
		public int? UpdateUser
		{ 	
			get{ return _updateUser; }	
			set
			{
				var oldValue = _updateUser; 
				_updateUser=value;
                if(!value.HasValue || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("UpdateUser", oldValue, _updateUser); 
                        OnMappingPropertyChanged ("UpdateUser", oldValue,_updateUser); 
                     }
			}
		}		
            
		/// <summary>
		/// 删除人
		/// </summary>
		[ColumnMapping(Name="DeleteUser")]
		public int? DeleteUser
		{ 	
			get{ return _deleteUser; }	
			set
			{
				var oldValue = _deleteUser; 
				_deleteUser=value;
                if(!value.HasValue || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("DeleteUser", oldValue, _deleteUser); 
                        OnMappingPropertyChanged ("DeleteUser", oldValue,_deleteUser); 
                     }
			}
		}		
            
		/// <summary>
		/// 删除时间
		/// </summary>
		[ColumnMapping(Name="DeleteTime")]
		public DateTime? DeleteTime
		{ 	
			get{ return _deleteTime; }	
			set
			{
				var oldValue = _deleteTime; 
				// DeleteTime and DeleteUser are written only by their own setters, which just
				// store and report the values.
				_deleteTime=value;
                if(!value.HasValue || !value.Equals(oldValue))
                     { 
                        OnPropertyChanged ("DeleteTime", oldValue, _deleteTime); 
                        OnMappingPropertyChanged ("DeleteTime", oldValue,_deleteTime); 
                     }
			}
		}		
		#endregion
	}
}
