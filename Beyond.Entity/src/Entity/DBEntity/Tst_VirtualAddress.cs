/* ******************************************************
 * Description:Tst_VirtualAddress
 * Generate By TT
 * ******************************************************/

using System;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;
using Beyond.Entity.DBEntity;
using System.Xml.Serialization;


namespace Beyond.Entity.DBEntity
{
    /// <summary>
    ///Tst_VirtualAddress
    /// </summary>
    [System.Serializable]
    [TableMapping(Name="Tst_VirtualAddress",PrimaryKey="AddressID",DefaultOrderBy=" AddressID Desc")]
    public class Tst_VirtualAddress:BaseEntity
    {
        /// <summary>
        /// AddressID
        /// </summary>
        private System.Int32? _addressID;	//AddressID
        /// <summary>
        /// AddressName
        /// </summary>
        private System.String _addressName;	//地址名
        /// <summary>
        /// AddressInfo
        /// </summary>
        private System.String _addressInfo;	//地址信息1
        /// <summary>
        /// AddressInfo2
        /// </summary>
        private System.String _addressInfo2;	//地址信息2
        /// <summary>
        /// AreaID
        /// </summary>
        private System.Int32? _areaID;	//所属区域
        /// <summary>
        /// AreaIDPath
        /// </summary>
        private System.String _areaIDPath;	//所属区域ID路径
        /// <summary>
        /// AreaNamePath
        /// </summary>
        private System.String _areaNamePath;	//所属区域的中文路径
        /// <summary>
        /// PostCode
        /// </summary>
        private System.String _postCode;	//邮编
        /// <summary>
        /// Tel
        /// </summary>
        private System.String _tel;	//联系电话
        /// <summary>
        /// DefaultFlag
        /// </summary>
        private System.Boolean? _defaultFlag;	//是否默认
        /// <summary>
        /// SortOrder
        /// </summary>
        private System.Int32? _sortOrder;	//排序字段
        /// <summary>
        /// LengthUnit
        /// </summary>
        private System.Int32? _lengthUnit;	//长度单位
        /// <summary>
        /// WeightUnit
        /// </summary>
        private System.Int32? _weightUnit;	//重量单位
        /// <summary>
        /// CityCode
        /// </summary>
        private System.String _cityCode;	//3位字母的城市简写，用于生成DN单
        /// <summary>
        /// StatusFlag
        /// </summary>
        private System.Int16? _statusFlag;	//状态标识
        /// <summary>
        /// CreateTime
        /// </summary>
        private System.DateTime? _createTime;	//创建时间
        /// <summary>
        /// CreateUser
        /// </summary>
        private System.Int32? _createUser;	//创建人
        /// <summary>
        /// UpdateTime
        /// </summary>
        private System.DateTime? _updateTime;	//最新修改时间
        /// <summary>
        /// UpdateUser
        /// </summary>
        private System.Int32? _updateUser;	//最新修改人
        /// <summary>
        /// DeleteUser
        /// </summary>
        private System.Int32? _deleteUser;	//删除人
        /// <summary>
        /// DeleteTime
        /// </summary>
        private System.DateTime? _deleteTime;	//删除时间
        /// <summary>
        /// CurrencyID
        /// </summary>
        private System.Int32? _currencyID;	//地址结算币种
        /// <summary>
        /// SupportMerger
        /// </summary>
        private System.Int32? _supportMerger;	//是否支持合箱
        /// <summary>
        /// WarehouseCode
        /// </summary>
        private System.String _warehouseCode;	//仓库代码
        /// <summary>
        /// IsShowFront
        /// </summary>
        private System.Boolean? _isShowFront;	//是否在前台显示预报的虚拟地址
        /// <summary>
        /// Country
        /// </summary>
        private System.String _country;	//国家简代码
        /// <summary>
        /// EnglishName
        /// </summary>
        private System.String _englishName;	//英文名
        /// <summary>
        /// Countryname
        /// </summary>
        private System.String _countryname;	//国家
        /// <summary>
        /// CountryCode2
        /// </summary>
        private System.String _countryCode2;	//国家简代码2
        /// <summary>
        /// AirportCode
        /// </summary>
        private System.String _airportCode;	//机场代码
        /// <summary>
        /// AirportName
        /// </summary>
        private System.String _airportName;	//机场名称
	
        /// <summary>
        ///AddressID
        ///</summary>
        [ColumnMapping(Name="AddressID",AutoIncrement=true)]
        public System.Int32? AddressID
        {
            get{return _addressID; }
            set {
                // The previous value is boxed into old before the field is overwritten, so the
                // change calls below can report both sides. For an Int32? field that holds null,
                // old is a null reference.
                Object old = _addressID;
				_addressID	= value;
				// The early return happens only when value is non-null and equal to old. For
				// example, old 12 and value 12 returns silently; old null and value 12 falls
				// through. Assigning null never returns early, even when the field was already
				// null. The field has been written before this check in every case.
				if(value!=null && value.Equals(old)) return;
                // The key setter raises only OnPropertyChanged. Every other setter in this class
                // also calls OnMappingPropertyChanged, so OnMappingPropertyChanged is never called
                // for AddressID, the AutoIncrement primary key.
                OnPropertyChanged("AddressID",old,_addressID);            
            }
        }
        /// <summary>
        ///EnglishName
        ///</summary>
        [ColumnMapping(Name="EnglishName")]
        public System.String EnglishName
        {
            get{return _englishName; }
            set {
                // old captures the stored string before it is replaced, so the notification can
                // carry the previous stored value.
                Object old = _englishName;
				// The incoming string goes through SubStr with 100 before it is stored. The field
				// can therefore hold a different string from value, and the notifications below
				// pass that stored result, not value, as the new side.
				_englishName	= value.SubStr(100);
				// The comparison is between the raw incoming value and the previously stored
				// field, not the SubStr result. Equal strings such as "Alpha" over "Alpha" return
				// with no notification; a null value always falls through to both calls.
				if(value!=null && value.Equals(old)) return;
                // Both calls receive the same property name, old value and stored new value, with
                // OnPropertyChanged raised first and OnMappingPropertyChanged second; the same
                // order holds in every mapped setter below.
                OnPropertyChanged("EnglishName",old,_englishName);
                OnMappingPropertyChanged("EnglishName",old,_englishName);             
            }
        }
        /// <summary>
        ///AddressName
        ///</summary>
        [ColumnMapping(Name="AddressName")]
        public System.String AddressName
        {
            get{return _addressName; }
            set {
                Object old = _addressName;
				// AddressName passes 100 to SubStr, the same argument as EnglishName and the two
				// AddressInfo columns.
				_addressName	= value.SubStr(100);
				// A repeated non-null name returns here, so re-binding the same text does not
				// raise either change call.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("AddressName",old,_addressName);
                OnMappingPropertyChanged("AddressName",old,_addressName);             
            }
        }
        /// <summary>
        ///AddressInfo
        ///</summary>
        [ColumnMapping(Name="AddressInfo")]
        public System.String AddressInfo
        {
            get{return _addressInfo; }
            set {
                Object old = _addressInfo;
				// The first address line uses the same SubStr argument of 100 as AddressName.
				_addressInfo	= value.SubStr(100);
				// If "Line A" is stored and "Line A" is assigned again, Equals returns true and
				// both calls are skipped.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("AddressInfo",old,_addressInfo);
                OnMappingPropertyChanged("AddressInfo",old,_addressInfo);             
            }
        }
        /// <summary>
        ///AddressInfo2
        ///</summary>
        [ColumnMapping(Name="AddressInfo2")]
        public System.String AddressInfo2
        {
            get{return _addressInfo2; }
            set {
                Object old = _addressInfo2;
				// AddressInfo2 mirrors AddressInfo exactly, including the argument of 100 passed
				// to SubStr.
				_addressInfo2	= value.SubStr(100);
				// Setting null here, even over a null field, still reaches both change calls
				// because the non-null test fails first.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("AddressInfo2",old,_addressInfo2);
                OnMappingPropertyChanged("AddressInfo2",old,_addressInfo2);             
            }
        }
        /// <summary>
        ///AreaID
        ///</summary>
        [ColumnMapping(Name="AreaID")]
        public System.Int32? AreaID
        {
            get{return _areaID; }
            set {
                // For Int32? the boxed old is either null or a boxed int, which
                // Nullable<int>.Equals compares by numeric value.
                Object old = _areaID;
				_areaID	= value;
				// Worked case: old 440300 with value 440300 returns; old 440300 with value 440100
				// raises both calls with (440300, 440100).
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("AreaID",old,_areaID);
                OnMappingPropertyChanged("AreaID",old,_areaID);             
            }
        }
        /// <summary>
        ///AreaIDPath
        ///</summary>
        [ColumnMapping(Name="AreaIDPath")]
        public System.String AreaIDPath
        {
            get{return _areaIDPath; }
            set {
                Object old = _areaIDPath;
				// AreaIDPath passes 50 to SubStr, half the 100 used for AreaNamePath.
				_areaIDPath	= value.SubStr(50);
				// The raw value is compared, so a string that SubStr altered before the last store
				// may compare unequal to old on a repeat assignment.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("AreaIDPath",old,_areaIDPath);
                OnMappingPropertyChanged("AreaIDPath",old,_areaIDPath);             
            }
        }
        /// <summary>
        ///AreaNamePath
        ///</summary>
        [ColumnMapping(Name="AreaNamePath")]
        public System.String AreaNamePath
        {
            get{return _areaNamePath; }
            set {
                Object old = _areaNamePath;
				// AreaNamePath uses 100 with SubStr, like the address name and lines.
				_areaNamePath	= value.SubStr(100);
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("AreaNamePath",old,_areaNamePath);
                OnMappingPropertyChanged("AreaNamePath",old,_areaNamePath);             
            }
        }
        /// <summary>
        ///PostCode
        ///</summary>
        [ColumnMapping(Name="PostCode")]
        public System.String PostCode
        {
            get{return _postCode; }
            set {
                Object old = _postCode;
				// PostCode passes the smallest argument among the address text columns except the
				// code fields, 15.
				_postCode	= value.SubStr(15);
				// A post code assigned twice with identical text returns here without notifying.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("PostCode",old,_postCode);
                OnMappingPropertyChanged("PostCode",old,_postCode);             
            }
        }
        /// <summary>
        ///Tel
        ///</summary>
        [ColumnMapping(Name="Tel")]
        public System.String Tel
        {
            get{return _tel; }
            set {
                Object old = _tel;
				// Tel uses 20 with SubStr, the same argument as the three country columns.
				_tel	= value.SubStr(20);
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("Tel",old,_tel);
                OnMappingPropertyChanged("Tel",old,_tel);             
            }
        }
        /// <summary>
        ///DefaultFlag
        ///</summary>
        [ColumnMapping(Name="DefaultFlag")]
        public System.Boolean? DefaultFlag
        {
            get{return _defaultFlag; }
            set {
                // For Boolean? the boxed old is null, true or false.
                Object old = _defaultFlag;
				_defaultFlag	= value;
				// Example: old true and value true returns; old false and value true notifies with
				// (false, true); old null and value false also notifies, because
				// false.Equals(null) is false.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("DefaultFlag",old,_defaultFlag);
                OnMappingPropertyChanged("DefaultFlag",old,_defaultFlag);             
            }
        }
        /// <summary>
        ///SortOrder
        ///</summary>
        [ColumnMapping(Name="SortOrder")]
        public System.Int32? SortOrder
        {
            get{return _sortOrder; }
            set {
                Object old = _sortOrder;
				// SortOrder is stored as given with no range check, so negative or zero values
				// pass through unchanged.
				_sortOrder	= value;
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("SortOrder",old,_sortOrder);
                OnMappingPropertyChanged("SortOrder",old,_sortOrder);             
            }
        }
        /// <summary>
        ///LengthUnit
        ///</summary>
        [ColumnMapping(Name="LengthUnit")]
        public System.Int32? LengthUnit
        {
            get{return _lengthUnit; }
            set {
                Object old = _lengthUnit;
				// LengthUnit and WeightUnit are plain nullable integers stored without validation
				// or SubStr.
				_lengthUnit	= value;
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("LengthUnit",old,_lengthUnit);
                OnMappingPropertyChanged("LengthUnit",old,_lengthUnit);             
            }
        }
        /// <summary>
        ///WeightUnit
        ///</summary>
        [ColumnMapping(Name="WeightUnit")]
        public System.Int32? WeightUnit
        {
            get{return _weightUnit; }
            set {
                Object old = _weightUnit;
				_weightUnit	= value;
				// Same rule as LengthUnit: 3 over 3 returns, 3 over null notifies.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("WeightUnit",old,_weightUnit);
                OnMappingPropertyChanged("WeightUnit",old,_weightUnit);             
            }
        }
        /// <summary>
        ///CityCode
        ///</summary>
        [ColumnMapping(Name="CityCode")]
        public System.String CityCode
        {
            get{return _cityCode; }
            set {
                Object old = _cityCode;
				// The 3 passed to SubStr matches the three-letter city code described on
				// _cityCode.
				_cityCode	= value.SubStr(3);
				// Comparison against the raw value means a longer input than the stored code is
				// never equal to it, so each such assignment notifies.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("CityCode",old,_cityCode);
                OnMappingPropertyChanged("CityCode",old,_cityCode);             
            }
        }
        /// <summary>
        ///StatusFlag
        ///</summary>
        [ColumnMapping(Name="StatusFlag")]
        public System.Int16? StatusFlag
        {
            get{return _statusFlag; }
            set {
                Object old = _statusFlag;
				// StatusFlag is Int16?, so old boxes to a short and Equals compares short to
				// short.
				_statusFlag	= value;
				// Example: old (short)1 and value (short)1 returns; old (short)1 and value
				// (short)2 raises both calls.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("StatusFlag",old,_statusFlag);
                OnMappingPropertyChanged("StatusFlag",old,_statusFlag);             
            }
        }
        /// <summary>
        ///CreateTime
        ///</summary>
        [ColumnMapping(Name="CreateTime")]
        public System.DateTime? CreateTime
        {
            get{return _createTime; }
            set {
                Object old = _createTime;
				// The timestamp is stored as given with no rounding or time-zone conversion.
				_createTime	= value;
				// DateTime equality compares ticks only, so a value with the same ticks but a
				// different Kind counts as equal and returns without notifying.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("CreateTime",old,_createTime);
                OnMappingPropertyChanged("CreateTime",old,_createTime);             
            }
        }
        /// <summary>
        ///CreateUser
        ///</summary>
        [ColumnMapping(Name="CreateUser")]
        public System.Int32? CreateUser
        {
            get{return _createUser; }
            set {
                Object old = _createUser;
				// Same integer pattern as AreaID: only a non-null equal value skips the calls.
				_createUser	= value;
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("CreateUser",old,_createUser);
                OnMappingPropertyChanged("CreateUser",old,_createUser);             
            }
        }
        /// <summary>
        ///UpdateTime
        ///</summary>
        [ColumnMapping(Name="UpdateTime")]
        public System.DateTime? UpdateTime
        {
            get{return _updateTime; }
            set {
                Object old = _updateTime;
				_updateTime	= value;
				// Same tick-based equality as CreateTime, so re-assigning the identical instant is
				// silent.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("UpdateTime",old,_updateTime);
                OnMappingPropertyChanged("UpdateTime",old,_updateTime);             
            }
        }
        /// <summary>
        ///UpdateUser
        ///</summary>
        [ColumnMapping(Name="UpdateUser")]
        public System.Int32? UpdateUser
        {
            get{return _updateUser; }
            set {
                Object old = _updateUser;
				_updateUser	= value;
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("UpdateUser",old,_updateUser);
                OnMappingPropertyChanged("UpdateUser",old,_updateUser);             
            }
        }
        /// <summary>
        ///DeleteUser
        ///</summary>
        [ColumnMapping(Name="DeleteUser")]
        public System.Int32? DeleteUser
        {
            get{return _deleteUser; }
            set {
                Object old = _deleteUser;
				// DeleteUser and DeleteTime are plain mapped columns. Nothing in this class links
				// them to StatusFlag or to each other, so each must be set on its own.
				_deleteUser	= value;
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("DeleteUser",old,_deleteUser);
                OnMappingPropertyChanged("DeleteUser",old,_deleteUser);             
            }
        }
        /// <summary>
        ///DeleteTime
        ///</summary>
        [ColumnMapping(Name="DeleteTime")]
        public System.DateTime? DeleteTime
        {
            get{return _deleteTime; }
            set {
                Object old = _deleteTime;
				_deleteTime	= value;
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("DeleteTime",old,_deleteTime);
                OnMappingPropertyChanged("DeleteTime",old,_deleteTime);             
            }
        }
        /// <summary>
        ///CurrencyID
        ///</summary>
        [ColumnMapping(Name="CurrencyID")]
        public System.Int32? CurrencyID
        {
            get{return _currencyID; }
            set {
                Object old = _currencyID;
				// CurrencyID is stored without lookup; any integer, including 0, passes through.
				_currencyID	= value;
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("CurrencyID",old,_currencyID);
                OnMappingPropertyChanged("CurrencyID",old,_currencyID);             
            }
        }
        /// <summary>
        ///SupportMerger
        ///</summary>
        [ColumnMapping(Name="SupportMerger")]
        public System.Int32? SupportMerger
        {
            get{return _supportMerger; }
            set {
                Object old = _supportMerger;
				// SupportMerger is an Int32? rather than a Boolean?, so any integer value is
				// accepted and compared numerically.
				_supportMerger	= value;
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("SupportMerger",old,_supportMerger);
                OnMappingPropertyChanged("SupportMerger",old,_supportMerger);             
            }
        }
        /// <summary>
        ///WarehouseCode
        ///</summary>
        [ColumnMapping(Name="WarehouseCode")]
        public System.String WarehouseCode
        {
            get{return _warehouseCode; }
            set {
                Object old = _warehouseCode;
				// The WarehouseCode column here passes 5 to SubStr, while
				// Tst_Warehouse.WarehouseCode passes 2.
				_warehouseCode	= value.SubStr(5);
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("WarehouseCode",old,_warehouseCode);
                OnMappingPropertyChanged("WarehouseCode",old,_warehouseCode);             
            }
        }
        /// <summary>
        ///IsShowFront
        ///</summary>
        [ColumnMapping(Name="IsShowFront")]
        public System.Boolean? IsShowFront
        {
            get{return _isShowFront; }
            set {
                Object old = _isShowFront;
				_isShowFront	= value;
				// Only a non-null repeat of the current true or false value skips notification.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("IsShowFront",old,_isShowFront);
                OnMappingPropertyChanged("IsShowFront",old,_isShowFront);             
            }
        }
        /// <summary>
        ///Country
        ///</summary>
        [ColumnMapping(Name="Country")]
        public System.String Country
        {
            get{return _country; }
            set {
                Object old = _country;
				// Country, Countryname and CountryCode2 all pass 20 to SubStr.
				_country	= value.SubStr(20);
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("Country",old,_country);
                OnMappingPropertyChanged("Country",old,_country);             
            }
        }
        /// <summary>
        ///Countryname
        ///</summary>
        [ColumnMapping(Name="Countryname")]
        public System.String Countryname
        {
            get{return _countryname; }
            set {
                Object old = _countryname;
				// Countryname follows Country exactly; a repeated identical name returns here.
				_countryname	= value.SubStr(20);
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("Countryname",old,_countryname);
                OnMappingPropertyChanged("Countryname",old,_countryname);             
            }
        }
        /// <summary>
        ///CountryCode2
        ///</summary>
        [ColumnMapping(Name="CountryCode2")]
        public System.String CountryCode2
        {
            get{return _countryCode2; }
            set {
                Object old = _countryCode2;
				// CountryCode2 is independent of Country; setting one never updates the other.
				_countryCode2	= value.SubStr(20);
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("CountryCode2",old,_countryCode2);
                OnMappingPropertyChanged("CountryCode2",old,_countryCode2);             
            }
        }
        /// <summary>
        ///AirportCode
        ///</summary>
        [ColumnMapping(Name="AirportCode")]
        public System.String AirportCode
        {
            get{return _airportCode; }
            set {
                Object old = _airportCode;
				// AirportCode passes 4 to SubStr, the second smallest argument in this class after
				// CityCode.
				_airportCode	= value.SubStr(4);
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("AirportCode",old,_airportCode);
                OnMappingPropertyChanged("AirportCode",old,_airportCode);             
            }
        }
        /// <summary>
        ///AirportName
        ///</summary>
        [ColumnMapping(Name="AirportName")]
        public System.String AirportName
        {
            get{return _airportName; }
            set {
                Object old = _airportName;
				// AirportName uses 50, like AreaIDPath.
				_airportName	= value.SubStr(50);
				// A null name always notifies, since the non-null test fails before Equals is
				// reached.
				if(value!=null && value.Equals(old)) return;
                OnPropertyChanged("AirportName",old,_airportName);
                OnMappingPropertyChanged("AirportName",old,_airportName);             
            }
        }
    }
}
