/*
 * Holds one row of the Tst_TransportBusinessMst table as an entity built on the DMSFrame
 * BaseEntity, with a private nullable field behind every mapped column. Each property setter first
 * records the prior field value and then stores the new one; string inputs first pass through
 * CommonExt.SubStr with a per-column length. When the incoming value is null or differs from the
 * prior one, the setter reports the change to the base class with the column name, the old value
 * and the stored value. All columns except the auto-increment key report through both
 * OnPropertyChanged and OnMappingPropertyChanged; the key reports only through OnPropertyChanged.
 * The constructor sets nothing, so each column stays null until its setter runs.
 */
using System;
using System.ComponentModel;

namespace Beyond.Entity.DBEntity
{
	///<summary>
	/// SO Type:Entity
	/// Table:Tst_TransportBusinessMst
	///</summary>
	[global::System.Serializable]
	[Hqew.DMSFrame.Entity.Attributes.TableMappingAttribute(Name="Tst_TransportBusinessMst",PrimaryKey="TransportBusinessMstID",DefaultOrderBy=" TransportBusinessMstID Desc")]
	public class Tst_TransportBusinessMst : Hqew.DMSFrame.Entity.BaseEntity {
	
	
		/// <summary>
		/// Backing field for the key column, typed long while every other integer column in this
		/// class is int; it stays null until assigned, because the constructor leaves it untouched.
		/// </summary>
		private System.Nullable<long> _transportBusinessMstID;
		/// <summary>
		/// String backing fields hold whatever SubStr returned in the setter; writing a field
		/// directly skips both that step and every change notification.
		/// </summary>
		private string _transportBusinessMstCode;
		private System.Nullable<global::System.Guid> _transportBusinessMstGuid;
		private string _transportBusinessName;
		/// <summary>
		/// These three int fields accept any value, including zero or negative numbers, since their
		/// setters do no range or existence check.
		/// </summary>
		private System.Nullable<int> _deliveryOrderMstID;
		private System.Nullable<int> _vWarehouseID;
		private System.Nullable<int> _logisticsID;
		private string _deliveryCode;
		private string _userCode;
		private string _userRemark;
		/// <summary>
		/// Weight is decimal, so setter equality compares numeric value: assigning 1.00m over 1.0m
		/// counts as unchanged and raises no notification.
		/// </summary>
		private System.Nullable<decimal> _weight;
		/// <summary>
		/// Volume is held as text, not a number, so "1.0" over "1.00" counts as a change under
		/// ordinal string comparison.
		/// </summary>
		private string _volume;
		/// <summary>
		/// TotalWeight is stored on its own; no setter here derives it from Weight or Quantity.
		/// </summary>
		private System.Nullable<decimal> _totalWeight;
		private System.Nullable<int> _lengthUnit;
		private System.Nullable<int> _weightUnit;
		private string _addedServices;
		private string _otherAddedServices;
		/// <summary>
		/// DateTime equality compares ticks only, so a value differing from the old one just in
		/// Kind counts as unchanged.
		/// </summary>
		private System.Nullable<System.DateTime> _oSWarehouseInTime;
		private System.Nullable<int> _oSWarehouseInUser;
		private string _remarks;
		/// <summary>
		/// Any short is accepted here, not just the codes listed on the property.
		/// </summary>
		private System.Nullable<short> _statusFlag;
		private System.Nullable<System.DateTime> _createTime;
		private System.Nullable<int> _createUser;
		private System.Nullable<System.DateTime> _updateTime;
		private System.Nullable<int> _updateUser;
		private System.Nullable<int> _deleteUser;
		private System.Nullable<System.DateTime> _deleteTime;
		private string _externalCode;
		private string _storageCode;
		private string _storeCode;
		private System.Nullable<System.DateTime> _sZWarehouseInTime;
		private System.Nullable<int> _sZWarehouseInUser;
		private System.Nullable<int> _transportMode;
		private System.Nullable<int> _quantity;
		private System.Nullable<decimal> _transportationCosts;
		private string _category;
		/// <summary>
		/// Three states are possible (null, false, true); storing false over null still notifies,
		/// since false.Equals(null) is false.
		/// </summary>
		private System.Nullable<bool> _printFlag;
		private System.Nullable<decimal> _productPrice;
		private string _province;
		private string _city;
		private string _address;
		private string _trueName;
		private string _mobile;
				
		/// <summary>
		/// TransportBusinessMstID[Not Nullable][PK][Index]
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="TransportBusinessMstID", AutoIncrement=true)]
		public System.Nullable<long> TransportBusinessMstID
		{
            // Returns the field as stored, with no default applied; null means never set or
            // explicitly cleared.
            get { return _transportBusinessMstID; }
            set 
			{ 
				// The old value is boxed before the field is overwritten, so the event can still
				// carry it; boxing a null Nullable gives a null reference.
				object oldValue=_transportBusinessMstID;
				_transportBusinessMstID=value;
				// Notifies when the new value is null, even if the old one was null too, or when
				// it differs. Example: old 10, set 10 gives Equals true and no event; set 11 gives
				// an event; setting null twice raises an event both times.
				if(!value.HasValue || value.Equals(oldValue)==false){
				    // Unlike every other column, the key raises only OnPropertyChanged and never
				    // OnMappingPropertyChanged, so assigning it is reported through the general
				    // channel alone.
				    base.OnPropertyChanged("TransportBusinessMstID",oldValue, _transportBusinessMstID);
				}
				
            }
		}
		
		/// <summary>
		/// TransportBusinessMstCode[Not Nullable]
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="TransportBusinessMstCode")]
		public string TransportBusinessMstCode
		{
            // Returns the stored string, which is SubStr's output rather than the raw argument
            // given to the setter.
            get { return _transportBusinessMstCode; }
            set 
			{ 
				// Captured before the assignment so the old text survives for the event arguments.
				object oldValue=_transportBusinessMstCode;
				// The check below compares the raw argument, not this stored result, against
				// oldValue.
				_transportBusinessMstCode=Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,16);
				// Short-circuit evaluation means value.Equals runs only for non-null input.
				// String.Equals is ordinal and case-sensitive, so "ab" over "AB" notifies, and ""
				// over null notifies because "".Equals(null) is false.
				if(value==null || value.Equals(oldValue)==false){
				    // The general notification always fires before the mapping one, and both
				    // receive the same old and stored values.
				    base.OnPropertyChanged("TransportBusinessMstCode",oldValue, _transportBusinessMstCode);
				    base.OnMappingPropertyChanged("TransportBusinessMstCode",oldValue, _transportBusinessMstCode);
				}
				
            }
		}
		
		/// <summary>
		/// TransportBusinessMstGuid
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="TransportBusinessMstGuid")]
		public System.Nullable<global::System.Guid> TransportBusinessMstGuid
		{
            // A null result here means no Guid has been assigned; the constructor does not
            // generate one.
            get { return _transportBusinessMstGuid; }
            set 
			{ 
				object oldValue=_transportBusinessMstGuid;
				// Guid equality is by value, so a separately created Guid with the same 16 bytes
				// counts as unchanged.
				_transportBusinessMstGuid=value;
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("TransportBusinessMstGuid",oldValue, _transportBusinessMstGuid);
				    base.OnMappingPropertyChanged("TransportBusinessMstGuid",oldValue, _transportBusinessMstGuid);
				}
				
            }
		}
		
		/// <summary>
		/// 业务名称[Not Nullable]
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="TransportBusinessName")]
		public string TransportBusinessName
		{
            get { return _transportBusinessName; }
            set 
			{ 
				object oldValue=_transportBusinessName;
				// Length 300 is the second-largest limit in this class, after the 500 used for
				// Remarks.
				_transportBusinessName=Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,300);
				if(value==null || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("TransportBusinessName",oldValue, _transportBusinessName);
				    base.OnMappingPropertyChanged("TransportBusinessName",oldValue, _transportBusinessName);
				}
				
            }
		}
		
		/// <summary>
		/// 出仓订单
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="DeliveryOrderMstID")]
		public System.Nullable<int> DeliveryOrderMstID
		{
            get { return _deliveryOrderMstID; }
            set 
			{ 
				object oldValue=_deliveryOrderMstID;
				// The int is stored without any lookup, so nothing here confirms that the
				// referenced row exists.
				_deliveryOrderMstID=value;
				// Old value 7 and new value 7 compare equal because oldValue boxes to an int, and
				// int.Equals matches it.
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("DeliveryOrderMstID",oldValue, _deliveryOrderMstID);
				    base.OnMappingPropertyChanged("DeliveryOrderMstID",oldValue, _deliveryOrderMstID);
				}
				
            }
		}
		
		/// <summary>
		/// 仓库
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="VWarehouseID")]
		public System.Nullable<int> VWarehouseID
		{
            get { return _vWarehouseID; }
            set 
			{ 
				object oldValue=_vWarehouseID;
				// As with the other int columns, setting 0 over null counts as a change and
				// notifies.
				_vWarehouseID=value;
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("VWarehouseID",oldValue, _vWarehouseID);
				    base.OnMappingPropertyChanged("VWarehouseID",oldValue, _vWarehouseID);
				}
				
            }
		}
		
		/// <summary>
		/// 物流公司
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="LogisticsID")]
		public System.Nullable<int> LogisticsID
		{
            get { return _logisticsID; }
            set 
			{ 
				object oldValue=_logisticsID;
				// Same rule as the other nullable ints: null input always notifies, and an equal
				// int never does.
				_logisticsID=value;
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("LogisticsID",oldValue, _logisticsID);
				    base.OnMappingPropertyChanged("LogisticsID",oldValue, _logisticsID);
				}
				
            }
		}
		
		/// <summary>
		/// 物流单号
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="DeliveryCode")]
		public string DeliveryCode
		{
            get { return _deliveryCode; }
            set 
			{ 
				object oldValue=_deliveryCode;
				// Limit 40 applies to this code; the comparison below still uses the untouched
				// argument.
				_deliveryCode=Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,40);
				if(value==null || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("DeliveryCode",oldValue, _deliveryCode);
				    base.OnMappingPropertyChanged("DeliveryCode",oldValue, _deliveryCode);
				}
				
            }
		}
		
		/// <summary>
		/// 操作编码
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="UserCode")]
		public string UserCode
		{
            get { return _userCode; }
            set 
			{ 
				object oldValue=_userCode;
				// Length 8 is the smallest string limit in this class.
				_userCode=Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,8);
				if(value==null || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("UserCode",oldValue, _userCode);
				    base.OnMappingPropertyChanged("UserCode",oldValue, _userCode);
				}
				
            }
		}
		
		/// <summary>
		/// 操作备注
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="UserRemark")]
		public string UserRemark
		{
            get { return _userRemark; }
            set 
			{ 
				object oldValue=_userRemark;
				// A null remark is stored through SubStr and always raises both notifications,
				// even over an existing null.
				_userRemark=Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,200);
				if(value==null || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("UserRemark",oldValue, _userRemark);
				    base.OnMappingPropertyChanged("UserRemark",oldValue, _userRemark);
				}
				
            }
		}
		
		/// <summary>
		/// Weight
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="Weight")]
		public System.Nullable<decimal> Weight
		{
            get { return _weight; }
            set 
			{ 
				object oldValue=_weight;
				// Example: old 2.50m, new 2.5m gives decimal Equals true, so no event even though
				// the scale differs.
				_weight=value;
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("Weight",oldValue, _weight);
				    base.OnMappingPropertyChanged("Weight",oldValue, _weight);
				}
				
            }
		}
		
		/// <summary>
		/// Volume
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="Volume")]
		public string Volume
		{
            get { return _volume; }
            set 
			{ 
				object oldValue=_volume;
				// Limit 30; "10x20x30" over "10X20X30" notifies because the comparison is
				// case-sensitive.
				_volume=Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,30);
				if(value==null || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("Volume",oldValue, _volume);
				    base.OnMappingPropertyChanged("Volume",oldValue, _volume);
				}
				
            }
		}
		
		/// <summary>
		/// TotalWeight
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="TotalWeight")]
		public System.Nullable<decimal> TotalWeight
		{
            get { return _totalWeight; }
            set 
			{ 
				object oldValue=_totalWeight;
				// Any decimal, negative included, is accepted; there is no range check.
				_totalWeight=value;
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("TotalWeight",oldValue, _totalWeight);
				    base.OnMappingPropertyChanged("TotalWeight",oldValue, _totalWeight);
				}
				
            }
		}
		
		/// <summary>
		/// LengthUnit
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="LengthUnit")]
		public System.Nullable<int> LengthUnit
		{
            get { return _lengthUnit; }
            set 
			{ 
				object oldValue=_lengthUnit;
				// Unit codes are plain ints with no validation against a set of allowed values.
				_lengthUnit=value;
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("LengthUnit",oldValue, _lengthUnit);
				    base.OnMappingPropertyChanged("LengthUnit",oldValue, _lengthUnit);
				}
				
            }
		}
		
		/// <summary>
		/// WeightUnit
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="WeightUnit")]
		public System.Nullable<int> WeightUnit
		{
            get { return _weightUnit; }
            set 
			{ 
				object oldValue=_weightUnit;
				// Changing this unit does not rescale Weight or TotalWeight; each setter touches
				// only its own field.
				_weightUnit=value;
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("WeightUnit",oldValue, _weightUnit);
				    base.OnMappingPropertyChanged("WeightUnit",oldValue, _weightUnit);
				}
				
            }
		}
		
		/// <summary>
		/// 增值业务
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="AddedServices")]
		public string AddedServices
		{
            get { return _addedServices; }
            set 
			{ 
				object oldValue=_addedServices;
				// Limit 10 is one of the two smallest after UserCode, shared with StoreCode.
				_addedServices=Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,10);
				if(value==null || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("AddedServices",oldValue, _addedServices);
				    base.OnMappingPropertyChanged("AddedServices",oldValue, _addedServices);
				}
				
            }
		}
		
		/// <summary>
		/// 其他增值业务
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="OtherAddedServices")]
		public string OtherAddedServices
		{
            get { return _otherAddedServices; }
            set 
			{ 
				object oldValue=_otherAddedServices;
				// Limit 100; this field is independent of AddedServices, and neither setter reads
				// the other.
				_otherAddedServices=Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,100);
				if(value==null || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("OtherAddedServices",oldValue, _otherAddedServices);
				    base.OnMappingPropertyChanged("OtherAddedServices",oldValue, _otherAddedServices);
				}
				
            }
		}
		
		/// <summary>
		/// 网店入仓时间
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="OSWarehouseInTime")]
		public System.Nullable<System.DateTime> OSWarehouseInTime
		{
            get { return _oSWarehouseInTime; }
            set 
			{ 
				object oldValue=_oSWarehouseInTime;
				_oSWarehouseInTime=value;
				// Equal ticks suppress the event, so reassigning the same moment is silent.
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("OSWarehouseInTime",oldValue, _oSWarehouseInTime);
				    base.OnMappingPropertyChanged("OSWarehouseInTime",oldValue, _oSWarehouseInTime);
				}
				
            }
		}
		
		/// <summary>
		/// 网店入仓人员
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="OSWarehouseInUser")]
		public System.Nullable<int> OSWarehouseInUser
		{
            get { return _oSWarehouseInUser; }
            set 
			{ 
				object oldValue=_oSWarehouseInUser;
				// The user id is stored as given; no link to OSWarehouseInTime is enforced.
				_oSWarehouseInUser=value;
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("OSWarehouseInUser",oldValue, _oSWarehouseInUser);
				    base.OnMappingPropertyChanged("OSWarehouseInUser",oldValue, _oSWarehouseInUser);
				}
				
            }
		}
		
		/// <summary>
		/// 备注
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="Remarks")]
		public string Remarks
		{
            get { return _remarks; }
            set 
			{ 
				object oldValue=_remarks;
				// Remarks has the largest limit, 500.
				_remarks=Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,500);
				if(value==null || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("Remarks",oldValue, _remarks);
				    base.OnMappingPropertyChanged("Remarks",oldValue, _remarks);
				}
				
            }
		}
		
		/// <summary>
		/// 0=>正常 1=>删除 
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="StatusFlag")]
		public System.Nullable<short> StatusFlag
		{
            get { return _statusFlag; }
            set 
			{ 
				object oldValue=_statusFlag;
				// Setting this flag does not touch DeleteUser or DeleteTime; each setter changes
				// only its own field.
				_statusFlag=value;
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("StatusFlag",oldValue, _statusFlag);
				    base.OnMappingPropertyChanged("StatusFlag",oldValue, _statusFlag);
				}
				
            }
		}
		
		/// <summary>
		/// 创建时间
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="CreateTime")]
		public System.Nullable<System.DateTime> CreateTime
		{
            get { return _createTime; }
            set 
			{ 
				object oldValue=_createTime;
				// Nothing fills CreateTime automatically, so a caller must assign it or it stays
				// null.
				_createTime=value;
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("CreateTime",oldValue, _createTime);
				    base.OnMappingPropertyChanged("CreateTime",oldValue, _createTime);
				}
				
            }
		}
		
		/// <summary>
		/// 创建人
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="CreateUser")]
		public System.Nullable<int> CreateUser
		{
            get { return _createUser; }
            set 
			{ 
				object oldValue=_createUser;
				_createUser=value;
				// Same nullable-int rule: reassigning an equal id is silent, and null always
				// notifies.
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("CreateUser",oldValue, _createUser);
				    base.OnMappingPropertyChanged("CreateUser",oldValue, _createUser);
				}
				
            }
		}
		
		/// <summary>
		/// 修改时间
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="UpdateTime")]
		public System.Nullable<System.DateTime> UpdateTime
		{
            get { return _updateTime; }
            set 
			{ 
				object oldValue=_updateTime;
				_updateTime=value;
				// UpdateTime is not refreshed by any other setter here; changing a column leaves
				// it as it was.
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("UpdateTime",oldValue, _updateTime);
				    base.OnMappingPropertyChanged("UpdateTime",oldValue, _updateTime);
				}
				
            }
		}
		
		/// <summary>
		/// 修改人
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="UpdateUser")]
		public System.Nullable<int> UpdateUser
		{
            get { return _updateUser; }
            set 
			{ 
				object oldValue=_updateUser;
				_updateUser=value;
				// Same nullable-int rule as CreateUser.
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("UpdateUser",oldValue, _updateUser);
				    base.OnMappingPropertyChanged("UpdateUser",oldValue, _updateUser);
				}
				
            }
		}
		
		/// <summary>
		/// 删除人
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="DeleteUser")]
		public System.Nullable<int> DeleteUser
		{
            get { return _deleteUser; }
            set 
			{ 
				object oldValue=_deleteUser;
				_deleteUser=value;
				// Assigning DeleteUser leaves StatusFlag unchanged; the two must be set
				// separately.
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("DeleteUser",oldValue, _deleteUser);
				    base.OnMappingPropertyChanged("DeleteUser",oldValue, _deleteUser);
				}
				
            }
		}
		
		/// <summary>
		/// 删除时间
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="DeleteTime")]
		public System.Nullable<System.DateTime> DeleteTime
		{
            get { return _deleteTime; }
            set 
			{ 
				object oldValue=_deleteTime;
				_deleteTime=value;
				// DeleteTime follows the DateTime rule above; reassigning the same value raises no
				// event.
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("DeleteTime",oldValue, _deleteTime);
				    base.OnMappingPropertyChanged("DeleteTime",oldValue, _deleteTime);
				}
				
            }
		}
		
		/// <summary>
		/// ExternalCode
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="ExternalCode")]
		public string ExternalCode
		{
            get { return _externalCode; }
            set 
			{ 
				object oldValue=_externalCode;
				// Limit 20 is shared with StorageCode, Province, City, TrueName and Mobile.
				_externalCode=Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,20);
				if(value==null || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("ExternalCode",oldValue, _externalCode);
				    base.OnMappingPropertyChanged("ExternalCode",oldValue, _externalCode);
				}
				
            }
		}
		
		/// <summary>
		/// 出仓编码
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="StorageCode")]
		public string StorageCode
		{
            get { return _storageCode; }
            set 
			{ 
				object oldValue=_storageCode;
				// Limit 20; null input always notifies, even over an existing null.
				_storageCode=Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,20);
				if(value==null || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("StorageCode",oldValue, _storageCode);
				    base.OnMappingPropertyChanged("StorageCode",oldValue, _storageCode);
				}
				
            }
		}
		
		/// <summary>
		/// 门店编码
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="StoreCode")]
		public string StoreCode
		{
            get { return _storeCode; }
            set 
			{ 
				object oldValue=_storeCode;
				// Limit 10, matching AddedServices.
				_storeCode=Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,10);
				if(value==null || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("StoreCode",oldValue, _storeCode);
				    base.OnMappingPropertyChanged("StoreCode",oldValue, _storeCode);
				}
				
            }
		}
		
		/// <summary>
		/// 深圳仓库入仓时间
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="SZWarehouseInTime")]
		public System.Nullable<System.DateTime> SZWarehouseInTime
		{
            get { return _sZWarehouseInTime; }
            set 
			{ 
				object oldValue=_sZWarehouseInTime;
				_sZWarehouseInTime=value;
				// The same tick-only DateTime equality applies as for OSWarehouseInTime.
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("SZWarehouseInTime",oldValue, _sZWarehouseInTime);
				    base.OnMappingPropertyChanged("SZWarehouseInTime",oldValue, _sZWarehouseInTime);
				}
				
            }
		}
		
		/// <summary>
		/// 深圳仓库入仓人员
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="SZWarehouseInUser")]
		public System.Nullable<int> SZWarehouseInUser
		{
            get { return _sZWarehouseInUser; }
            set 
			{ 
				object oldValue=_sZWarehouseInUser;
				_sZWarehouseInUser=value;
				// Same nullable-int rule, with no link enforced to SZWarehouseInTime.
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("SZWarehouseInUser",oldValue, _sZWarehouseInUser);
				    base.OnMappingPropertyChanged("SZWarehouseInUser",oldValue, _sZWarehouseInUser);
				}
				
            }
		}
		
		/// <summary>
		/// TransportMode
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="TransportMode")]
		public System.Nullable<int> TransportMode
		{
            get { return _transportMode; }
            set 
			{ 
				object oldValue=_transportMode;
				_transportMode=value;
				// Any int is accepted as the mode; no enumeration restricts it.
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("TransportMode",oldValue, _transportMode);
				    base.OnMappingPropertyChanged("TransportMode",oldValue, _transportMode);
				}
				
            }
		}
		
		/// <summary>
		/// Quantity
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="Quantity")]
		public System.Nullable<int> Quantity
		{
            get { return _quantity; }
            set 
			{ 
				object oldValue=_quantity;
				_quantity=value;
				// Zero and negative quantities are accepted, since there is no check.
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("Quantity",oldValue, _quantity);
				    base.OnMappingPropertyChanged("Quantity",oldValue, _quantity);
				}
				
            }
		}
		
		/// <summary>
		/// TransportationCosts
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="TransportationCosts")]
		public System.Nullable<decimal> TransportationCosts
		{
            get { return _transportationCosts; }
            set 
			{ 
				object oldValue=_transportationCosts;
				_transportationCosts=value;
				// Decimal comparison applies: 12.0m over 12m is silent.
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("TransportationCosts",oldValue, _transportationCosts);
				    base.OnMappingPropertyChanged("TransportationCosts",oldValue, _transportationCosts);
				}
				
            }
		}
		
		/// <summary>
		/// 物品类目
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="Category")]
		public string Category
		{
            get { return _category; }
            set 
			{ 
				object oldValue=_category;
				// Limit 50, the same as Address.
				_category=Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,50);
				if(value==null || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("Category",oldValue, _category);
				    base.OnMappingPropertyChanged("Category",oldValue, _category);
				}
				
            }
		}
		
		/// <summary>
		/// 是否打印
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="PrintFlag")]
		public System.Nullable<bool> PrintFlag
		{
            get { return _printFlag; }
            set 
			{ 
				object oldValue=_printFlag;
				_printFlag=value;
				// An event fires when the flag flips from true to false or from false to true, or
				// when null is assigned.
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("PrintFlag",oldValue, _printFlag);
				    base.OnMappingPropertyChanged("PrintFlag",oldValue, _printFlag);
				}
				
            }
		}
		
		/// <summary>
		/// ProductPrice
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="ProductPrice")]
		public System.Nullable<decimal> ProductPrice
		{
            get { return _productPrice; }
            set 
			{ 
				object oldValue=_productPrice;
				_productPrice=value;
				// Price is independent of TransportationCosts and Quantity; no setter combines
				// them.
				if(!value.HasValue || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("ProductPrice",oldValue, _productPrice);
				    base.OnMappingPropertyChanged("ProductPrice",oldValue, _productPrice);
				}
				
            }
		}
		
		/// <summary>
		/// 省
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="Province")]
		public string Province
		{
            get { return _province; }
            set 
			{ 
				object oldValue=_province;
				// Limit 20; the comparison is ordinal, so names written with differing case count
				// as changes.
				_province=Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,20);
				if(value==null || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("Province",oldValue, _province);
				    base.OnMappingPropertyChanged("Province",oldValue, _province);
				}
				
            }
		}
		
		/// <summary>
		/// 城市
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="City")]
		public string City
		{
            get { return _city; }
            set 
			{ 
				object oldValue=_city;
				// Same limit and rules as Province.
				_city=Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,20);
				if(value==null || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("City",oldValue, _city);
				    base.OnMappingPropertyChanged("City",oldValue, _city);
				}
				
            }
		}
		
		/// <summary>
		/// 地址
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="Address")]
		public string Address
		{
            get { return _address; }
            set 
			{ 
				object oldValue=_address;
				// Limit 50 for the street address.
				_address=Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,50);
				if(value==null || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("Address",oldValue, _address);
				    base.OnMappingPropertyChanged("Address",oldValue, _address);
				}
				
            }
		}
		
		/// <summary>
		/// 联系人
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="TrueName")]
		public string TrueName
		{
            get { return _trueName; }
            set 
			{ 
				object oldValue=_trueName;
				// Limit 20; reassigning the same name is silent.
				_trueName=Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,20);
				if(value==null || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("TrueName",oldValue, _trueName);
				    base.OnMappingPropertyChanged("TrueName",oldValue, _trueName);
				}
				
            }
		}
		
		/// <summary>
		/// 电话
		///</summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name="Mobile")]
		public string Mobile
		{
            get { return _mobile; }
            set 
			{ 
				object oldValue=_mobile;
				// The phone is kept as text, so leading zeros and a leading "+" are preserved;
				// limit 20.
				_mobile=Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value,20);
				if(value==null || value.Equals(oldValue)==false){
				    base.OnPropertyChanged("Mobile",oldValue, _mobile);
				    base.OnMappingPropertyChanged("Mobile",oldValue, _mobile);
				}
				
            }
		}
		
		
		/// <summary>
		/// The base constructor runs, then this body does nothing, so every column starts null and
		/// no change event has fired yet.
		/// </summary>
		public Tst_TransportBusinessMst()
		{
						
		}
	}
}
