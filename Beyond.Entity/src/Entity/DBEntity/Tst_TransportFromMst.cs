/*
 * Maps one row of the Tst_TransportFromMst table onto an object, with a private backing field and
 * a public property for each column. Each property carries a ColumnMappingAttribute naming its
 * column. Every setter first saves the previous value, boxed as object. It then stores the new
 * value; most string properties pass it through SubStr with a per-column number first. If the new
 * value is null or does not equal the old one, the setter reports the change through the
 * BaseEntity notification methods, OnPropertyChanged and then OnMappingPropertyChanged. Getters
 * only return the stored field, so reading never raises events or changes state.
 */
using System;

using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;


namespace Beyond.Entity.DBEntity
{
    ///<summary>
    ///实体类
    ///</summary>
    [Serializable]
    [TableMappingAttribute(Name = "Tst_TransportFromMst", PrimaryKey = "TransportFormMstID", DefaultOrderBy = " TransportFormMstID Desc")]
    public class Tst_TransportFromMst : BaseEntity
    {
        #region 字段类型 Model
		
        /// <summary>
        /// Backing store for the key column named in the class attribute. It is long while the
        /// other ID fields are int, and it stays null until its setter runs.
        /// </summary>
        private System.Nullable<long> _transportFormMstID;
		
        /// <summary>
        /// Holds the result of SubStr(14) from its setter, not the raw text, so a read can differ
        /// from what was assigned.
        /// </summary>
        private string _transportFormMstCode;
		
        /// <summary>
        /// Nullable Guid. Unlike most string fields, its setter stores the assigned value as it is,
        /// with no SubStr step.
        /// </summary>
        private System.Nullable<Guid> _transportFormMstGuid;
		
        /// <summary>
        /// Holds what SubStr(60) returned for the last assignment to TransportFormName.
        /// </summary>
        private string _transportFormName;
		
        /// <summary>
        /// Held as int?, so null and zero are distinct states, and moving between them counts as a
        /// change in the setter.
        /// </summary>
        private System.Nullable<int> _deliveryOrderMstID;
		
        /// <summary>
        /// Nullable int with no range check in its setter; any int, negative included, is stored.
        /// </summary>
        private System.Nullable<int> _vWarehouseID;
		
        private System.Nullable<int> _logisticsID;
		
        /// <summary>
        /// Stores the SubStr(40) result of whatever was last assigned to DeliveryCode.
        /// </summary>
        private string _deliveryCode;
		
        /// <summary>
        /// Receives the SubStr(8) result, the smallest string limit used in this class.
        /// </summary>
        private string _userCode;
		
        private string _userRemark;
		
        /// <summary>
        /// Weight and TotalWeight are both decimal?. Their change check compares numeric value, so
        /// a difference only in trailing zeros does not count as a change.
        /// </summary>
        private System.Nullable<decimal> _weight;
		
        /// <summary>
        /// Volume is kept as text rather than a number; its setter passes it through SubStr(30) and
        /// does no numeric parsing.
        /// </summary>
        private string _volume;
		
        private System.Nullable<decimal> _totalWeight;
		
        /// <summary>
        /// LengthUnit and WeightUnit are plain int? codes; nothing in this class restricts or
        /// interprets their values.
        /// </summary>
        private System.Nullable<int> _lengthUnit;
		
        private System.Nullable<int> _weightUnit;
		
        private string _addedServices;
		
        private string _otherAddedServices;
		
        private string _transportOrderCode;
		
        /// <summary>
        /// First of several time and user pairs kept as separate nullable fields; no setter here
        /// updates one member of a pair when the other changes.
        /// </summary>
        private System.Nullable<DateTime> _oSWarehouseInTime;
		
        private System.Nullable<int> _oSWarehouseInUser;
		
        private System.Nullable<int> _logisticsTransferMstID;
		
        /// <summary>
        /// Flag columns such as this are bool?, giving three stored states, null, false and true,
        /// which the setter compares separately.
        /// </summary>
        private System.Nullable<bool> _changeFlag;
		
        private System.Nullable<bool> _outFlag;
		
        private string _remarks;
		
        /// <summary>
        /// PayFlag, StatusFlag and ReturnFlag are short?. The boxed old value is therefore a short
        /// and compares equal only to another short with the same value.
        /// </summary>
        private System.Nullable<short> _payFlag;
		
        private string _payName;
		
        private System.Nullable<short> _statusFlag;
		
        /// <summary>
        /// The create, update and delete audit fields that follow are ordinary nullable values;
        /// nothing in this class fills them in automatically.
        /// </summary>
        private System.Nullable<DateTime> _createTime;
		
        private System.Nullable<int> _createUser;
		
        private System.Nullable<DateTime> _updateTime;
		
        private System.Nullable<int> _updateUser;
		
        private System.Nullable<int> _deleteUser;
		
        private System.Nullable<DateTime> _deleteTime;
		
        /// <summary>
        /// Receives SubStr(20) output from ExternalCode, the same limit used for StorageCode,
        /// PayName, OtherChannel and SenderMobile.
        /// </summary>
        private string _externalCode;
		
        private System.Nullable<bool> _finishKey;
		
        private string _storageCode;
		
        /// <summary>
        /// Nullable int; zero and null are kept apart, so the setter treats a change from 0 to null
        /// as a change.
        /// </summary>
        private System.Nullable<int> _package;
		
        private string _storeCode;
		
        private string _channelCode;
		
        private System.Nullable<bool> _quickPayment;
		
        private System.Nullable<int> _addressID;
		
        private System.Nullable<bool> _checkFlag;
		
        /// <summary>
        /// Separate from _logisticsTransferMstID above; the two ID fields have independent setters
        /// and are never synchronised here.
        /// </summary>
        private System.Nullable<int> _logisticsTransferDtlID;
		
        private System.Nullable<DateTime> _sZWarehouseInTime;
		
        private System.Nullable<int> _sZWarehouseInUser;
		
        private System.Nullable<int> _transportMode;
		
        private System.Nullable<int> _checkUser;
		
        private System.Nullable<DateTime> _checkTime;
		
        private System.Nullable<DateTime> _storeTime;
		
        private System.Nullable<bool> _indemnity;
		
        /// <summary>
        /// CatalogNameEXR and ProductNameEXR setters use SubStr limits of 200 and 2000; 2000 is the
        /// largest in the class.
        /// </summary>
        private string _catalogNameEXR;
		
        private string _productNameEXR;
		
        private System.Nullable<int> _productNumEXR;
		
        /// <summary>
        /// decimal? like _weight, so its setter uses the same scale-insensitive comparison.
        /// </summary>
        private System.Nullable<decimal> _productPirceEXR;
		
        private System.Nullable<short> _returnFlag;
		
        private System.Nullable<bool> _isMerger;
		
        private System.Nullable<DateTime> _uSAWarehouseInTime;
		
        private System.Nullable<int> _uSAWarehouseInUser;
		
        /// <summary>
        /// Differs from _remarks: its setter stores the assigned string without calling SubStr,
        /// while Remarks uses SubStr(500).
        /// </summary>
        private string _remark;
		
        private System.Nullable<bool> _transportLocus;
		
        private System.Nullable<bool> _isIssue;
		
        private System.Nullable<bool> _hasInsure;
		
        private string _otherChannel;
		
        /// <summary>
        /// This field and the address, mobile and post-code fields after it are strings, each with
        /// its own SubStr limit in its setter.
        /// </summary>
        private string _trueName;
		
        private string _addressInfo;
		
        private string _areaNamePath;
		
        private string _mobile;
		
        private string _postCode;
		
        private string _senderName;
		
        private string _senderAddress;
		
        private string _senderMobile;
		
        /// <summary>
        /// Declared user first and then time, the reverse of the other warehouse pairs, and the
        /// properties keep the same order.
        /// </summary>
        private System.Nullable<int> _hKWarehouseInUser;
		
        private System.Nullable<DateTime> _hKWarehouseInTime;
		
        #endregion //#endregion Model

        #region 属性 Entity
        
        /// <summary>
        /// Key property, flagged AutoIncrement=true in its mapping. Unlike every other setter, it
        /// raises only OnPropertyChanged and never OnMappingPropertyChanged.
        /// </summary>
        [ColumnMappingAttribute(Name  = "TransportFormMstID", AutoIncrement=true )]		
		public System.Nullable<long> TransportFormMstID
        {
            set
            {
                    // The previous long? is boxed into an object before the field is overwritten,
                    // so the later comparison sees the old value even though the field already
                    // holds the new one.
                    object _transportFormMstIDOld = this._transportFormMstID;                     
                    this._transportFormMstID = value;
                    // Example: old 7 and new 7 give a boxed long 7, and Equals returns true, so no
                    // event fires; new 8 raises OnPropertyChanged with 7 and 8. Assigning null
                    // always takes this branch, even when the field was already null.
                    if (value == null || !value.Equals(_transportFormMstIDOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("TransportFormMstID", _transportFormMstIDOld, this._transportFormMstID);                    
                    }                                       
            }            
            // This getter, like every getter below, only returns the field; reading raises no
            // event.
            get
            {
                return _transportFormMstID;
            }
        }             
        	
        /// <summary>
        /// The setter calls SubStr(14) on the incoming value and stores that result, so the stored
        /// code is whatever SubStr yields, not necessarily the input.
        /// </summary>
        [ColumnMappingAttribute(Name  = "TransportFormMstCode")]		
		public string TransportFormMstCode
        {
            set
            {
                    object _transportFormMstCodeOld = this._transportFormMstCode;                    
                    this._transportFormMstCode = value.SubStr(14);
                    // The test compares the raw incoming value with the old stored one, but both
                    // events receive the stored SubStr result as the new value, so handlers see
                    // the processed text.
                    if (value == null || !value.Equals(_transportFormMstCodeOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("TransportFormMstCode", _transportFormMstCodeOld, this._transportFormMstCode);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("TransportFormMstCode", _transportFormMstCodeOld, this._transportFormMstCode);
                    }                                        
            }            
            get
            {
                return _transportFormMstCode;
            }
        }             
        	
        /// <summary>
        /// Guid column with no SubStr step; Guid equality compares the whole value, so any single
        /// differing byte counts as a change.
        /// </summary>
        [ColumnMappingAttribute(Name  = "TransportFormMstGuid")]		
		public System.Nullable<Guid> TransportFormMstGuid
        {
            set
            {
                    object _transportFormMstGuidOld = this._transportFormMstGuid;                     
                    this._transportFormMstGuid = value;
                    // Example: assigning a Guid equal to the stored one raises nothing; a
                    // different Guid, or null, raises OnPropertyChanged and then
                    // OnMappingPropertyChanged, both after the field has been updated.
                    if (value == null || !value.Equals(_transportFormMstGuidOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("TransportFormMstGuid", _transportFormMstGuidOld, this._transportFormMstGuid);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("TransportFormMstGuid", _transportFormMstGuidOld, this._transportFormMstGuid);
                    }                                     
            }            
            get
            {
                return _transportFormMstGuid;
            }
        }             
        	
        /// <summary>
        /// SubStr(60) is applied before storing. Each string property uses its own number, so
        /// copying a setter means changing that number too.
        /// </summary>
        [ColumnMappingAttribute(Name  = "TransportFormName")]		
		public string TransportFormName
        {
            set
            {
                    object _transportFormNameOld = this._transportFormName;                    
                    this._transportFormName = value.SubStr(60);
                    // If null is assigned and SubStr returns, the null test here is already true,
                    // so both events fire whatever the old value was.
                    if (value == null || !value.Equals(_transportFormNameOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("TransportFormName", _transportFormNameOld, this._transportFormName);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("TransportFormName", _transportFormNameOld, this._transportFormName);
                    }                                        
            }            
            get
            {
                return _transportFormName;
            }
        }             
        	
        /// <summary>
        /// int? column; both events receive the boxed previous int? and the new int?, in that
        /// order.
        /// </summary>
        [ColumnMappingAttribute(Name  = "DeliveryOrderMstID")]		
		public System.Nullable<int> DeliveryOrderMstID
        {
            set
            {
                    object _deliveryOrderMstIDOld = this._deliveryOrderMstID;                     
                    this._deliveryOrderMstID = value;
                    // Example: old null, new 12. The value is not null, and 12.Equals(null) is
                    // false, so both events fire with null and 12.
                    if (value == null || !value.Equals(_deliveryOrderMstIDOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("DeliveryOrderMstID", _deliveryOrderMstIDOld, this._deliveryOrderMstID);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("DeliveryOrderMstID", _deliveryOrderMstIDOld, this._deliveryOrderMstID);
                    }                                      
            }            
            get
            {
                return _deliveryOrderMstID;
            }
        }             
        	
        /// <summary>
        /// Same order as the other setters: capture the old value, store the new one, then compare.
        /// A handler that reads VWarehouseID therefore already sees the new value.
        /// </summary>
        [ColumnMappingAttribute(Name  = "VWarehouseID")]		
		public System.Nullable<int> VWarehouseID
        {
            set
            {
                    object _vWarehouseIDOld = this._vWarehouseID;                     
                    this._vWarehouseID = value;
                    // Example: old 3, new 3 means Int32 Equals on the boxed 3 returns true, so no
                    // events fire and the assignment is silent.
                    if (value == null || !value.Equals(_vWarehouseIDOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("VWarehouseID", _vWarehouseIDOld, this._vWarehouseID);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("VWarehouseID", _vWarehouseIDOld, this._vWarehouseID);
                    }                                      
            }            
            get
            {
                return _vWarehouseID;
            }
        }             
        	
        /// <summary>
        /// int? column; events fire only for a different number or for null.
        /// </summary>
        [ColumnMappingAttribute(Name  = "LogisticsID")]		
		public System.Nullable<int> LogisticsID
        {
            set
            {
                    object _logisticsIDOld = this._logisticsID;                     
                    this._logisticsID = value;
                    if (value == null || !value.Equals(_logisticsIDOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("LogisticsID", _logisticsIDOld, this._logisticsID);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("LogisticsID", _logisticsIDOld, this._logisticsID);
                    }                                      
            }            
            get
            {
                return _logisticsID;
            }
        }             
        	
        /// <summary>
        /// SubStr(40) is applied, and the getter later returns that processed string.
        /// </summary>
        [ColumnMappingAttribute(Name  = "DeliveryCode")]		
		public string DeliveryCode
        {
            set
            {
                    object _deliveryCodeOld = this._deliveryCode;                    
                    this._deliveryCode = value.SubStr(40);
                    // String Equals here is ordinal and case-sensitive, so changing "ab" to "AB"
                    // counts as a change and raises both events.
                    if (value == null || !value.Equals(_deliveryCodeOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("DeliveryCode", _deliveryCodeOld, this._deliveryCode);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("DeliveryCode", _deliveryCodeOld, this._deliveryCode);
                    }                                        
            }            
            get
            {
                return _deliveryCode;
            }
        }             
        	
        /// <summary>
        /// Uses SubStr(8), the tightest limit of any string column in this entity.
        /// </summary>
        [ColumnMappingAttribute(Name  = "UserCode")]		
		public string UserCode
        {
            set
            {
                    object _userCodeOld = this._userCode;                    
                    this._userCode = value.SubStr(8);
                    // The comparison uses the full incoming string, not the SubStr result, so it
                    // can differ from a comparison between two stored values.
                    if (value == null || !value.Equals(_userCodeOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("UserCode", _userCodeOld, this._userCode);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("UserCode", _userCodeOld, this._userCode);
                    }                                        
            }            
            get
            {
                return _userCode;
            }
        }             
        	
        /// <summary>
        /// UserRemark passes through SubStr(200), the same number CatalogNameEXR uses.
        /// </summary>
        [ColumnMappingAttribute(Name  = "UserRemark")]		
		public string UserRemark
        {
            set
            {
                    object _userRemarkOld = this._userRemark;                    
                    this._userRemark = value.SubStr(200);
                    if (value == null || !value.Equals(_userRemarkOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("UserRemark", _userRemarkOld, this._userRemark);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("UserRemark", _userRemarkOld, this._userRemark);
                    }                                        
            }            
            get
            {
                return _userRemark;
            }
        }             
        	
        /// <summary>
        /// decimal? column with no rounding or scale adjustment before storage.
        /// </summary>
        [ColumnMappingAttribute(Name  = "Weight")]		
		public System.Nullable<decimal> Weight
        {
            set
            {
                    object _weightOld = this._weight;                     
                    this._weight = value;
                    // Example: old 1.5m, new 1.50m. Decimal Equals compares numeric value, so no
                    // events fire, yet the field now holds 1.50m with two decimal places because
                    // it was overwritten first.
                    if (value == null || !value.Equals(_weightOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("Weight", _weightOld, this._weight);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("Weight", _weightOld, this._weight);
                    }                                      
            }            
            get
            {
                return _weight;
            }
        }             
        	
        /// <summary>
        /// Volume is text run through SubStr(30) and not checked for numeric content.
        /// </summary>
        [ColumnMappingAttribute(Name  = "Volume")]		
		public string Volume
        {
            set
            {
                    object _volumeOld = this._volume;                    
                    this._volume = value.SubStr(30);
                    if (value == null || !value.Equals(_volumeOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("Volume", _volumeOld, this._volume);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("Volume", _volumeOld, this._volume);
                    }                                        
            }            
            get
            {
                return _volume;
            }
        }             
        	
        /// <summary>
        /// A separate decimal? column; nothing in this class derives it from Weight or keeps the
        /// two consistent.
        /// </summary>
        [ColumnMappingAttribute(Name  = "TotalWeight")]		
		public System.Nullable<decimal> TotalWeight
        {
            set
            {
                    object _totalWeightOld = this._totalWeight;                     
                    this._totalWeight = value;
                    // Uses the same decimal comparison as Weight: changing 2m to 2.0m raises
                    // nothing, while changing 2m to 2.1m raises both events.
                    if (value == null || !value.Equals(_totalWeightOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("TotalWeight", _totalWeightOld, this._totalWeight);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("TotalWeight", _totalWeightOld, this._totalWeight);
                    }                                      
            }            
            get
            {
                return _totalWeight;
            }
        }             
        	
        /// <summary>
        /// int? code with no range check; any int, negative included, is stored and compared.
        /// </summary>
        [ColumnMappingAttribute(Name  = "LengthUnit")]		
		public System.Nullable<int> LengthUnit
        {
            set
            {
                    object _lengthUnitOld = this._lengthUnit;                     
                    this._lengthUnit = value;
                    // Example: old null, new 0. 0 is not null, and 0.Equals(null) is false, so
                    // both events fire even though 0 may look like an empty value.
                    if (value == null || !value.Equals(_lengthUnitOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("LengthUnit", _lengthUnitOld, this._lengthUnit);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("LengthUnit", _lengthUnitOld, this._lengthUnit);
                    }                                      
            }            
            get
            {
                return _lengthUnit;
            }
        }             
        	
        /// <summary>
        /// Same pattern and rules as LengthUnit, with its own field and events.
        /// </summary>
        [ColumnMappingAttribute(Name  = "WeightUnit")]		
		public System.Nullable<int> WeightUnit
        {
            set
            {
                    object _weightUnitOld = this._weightUnit;                     
                    this._weightUnit = value;
                    if (value == null || !value.Equals(_weightUnitOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("WeightUnit", _weightUnitOld, this._weightUnit);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("WeightUnit", _weightUnitOld, this._weightUnit);
                    }                                      
            }            
            get
            {
                return _weightUnit;
            }
        }             
        	
        /// <summary>
        /// AddedServices is passed through SubStr(10) before storing.
        /// </summary>
        [ColumnMappingAttribute(Name  = "AddedServices")]		
		public string AddedServices
        {
            set
            {
                    object _addedServicesOld = this._addedServices;                    
                    this._addedServices = value.SubStr(10);
                    if (value == null || !value.Equals(_addedServicesOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("AddedServices", _addedServicesOld, this._addedServices);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("AddedServices", _addedServicesOld, this._addedServices);
                    }                                        
            }            
            get
            {
                return _addedServices;
            }
        }             
        	
        /// <summary>
        /// OtherAddedServices uses SubStr(100), ten times the limit of AddedServices.
        /// </summary>
        [ColumnMappingAttribute(Name  = "OtherAddedServices")]		
		public string OtherAddedServices
        {
            set
            {
                    object _otherAddedServicesOld = this._otherAddedServices;                    
                    this._otherAddedServices = value.SubStr(100);
                    if (value == null || !value.Equals(_otherAddedServicesOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("OtherAddedServices", _otherAddedServicesOld, this._otherAddedServices);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("OtherAddedServices", _otherAddedServicesOld, this._otherAddedServices);
                    }                                        
            }            
            get
            {
                return _otherAddedServices;
            }
        }             
        	
        /// <summary>
        /// TransportOrderCode is passed through SubStr(50).
        /// </summary>
        [ColumnMappingAttribute(Name  = "TransportOrderCode")]		
		public string TransportOrderCode
        {
            set
            {
                    object _transportOrderCodeOld = this._transportOrderCode;                    
                    this._transportOrderCode = value.SubStr(50);
                    if (value == null || !value.Equals(_transportOrderCodeOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("TransportOrderCode", _transportOrderCodeOld, this._transportOrderCode);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("TransportOrderCode", _transportOrderCodeOld, this._transportOrderCode);
                    }                                        
            }            
            get
            {
                return _transportOrderCode;
            }
        }             
        	
        /// <summary>
        /// DateTime? column stored as assigned, with no rounding or time-zone conversion here.
        /// </summary>
        [ColumnMappingAttribute(Name  = "OSWarehouseInTime")]		
		public System.Nullable<DateTime> OSWarehouseInTime
        {
            set
            {
                    object _oSWarehouseInTimeOld = this._oSWarehouseInTime;                     
                    this._oSWarehouseInTime = value;
                    // DateTime Equals compares ticks only. A value with the same ticks but a
                    // different Kind raises no events, yet the field still takes the new Kind.
                    if (value == null || !value.Equals(_oSWarehouseInTimeOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("OSWarehouseInTime", _oSWarehouseInTimeOld, this._oSWarehouseInTime);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("OSWarehouseInTime", _oSWarehouseInTimeOld, this._oSWarehouseInTime);
                    }                                      
            }            
            get
            {
                return _oSWarehouseInTime;
            }
        }             
        	
        /// <summary>
        /// Paired with OSWarehouseInTime by name only; the two setters are independent, so setting
        /// one never changes the other.
        /// </summary>
        [ColumnMappingAttribute(Name  = "OSWarehouseInUser")]		
		public System.Nullable<int> OSWarehouseInUser
        {
            set
            {
                    object _oSWarehouseInUserOld = this._oSWarehouseInUser;                     
                    this._oSWarehouseInUser = value;
                    if (value == null || !value.Equals(_oSWarehouseInUserOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("OSWarehouseInUser", _oSWarehouseInUserOld, this._oSWarehouseInUser);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("OSWarehouseInUser", _oSWarehouseInUserOld, this._oSWarehouseInUser);
                    }                                      
            }            
            get
            {
                return _oSWarehouseInUser;
            }
        }             
        	
        /// <summary>
        /// int? column. The similarly named LogisticsTransferDtlID further down has its own field
        /// and setter and is not linked to it.
        /// </summary>
        [ColumnMappingAttribute(Name  = "LogisticsTransferMstID")]		
		public System.Nullable<int> LogisticsTransferMstID
        {
            set
            {
                    object _logisticsTransferMstIDOld = this._logisticsTransferMstID;                     
                    this._logisticsTransferMstID = value;
                    if (value == null || !value.Equals(_logisticsTransferMstIDOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("LogisticsTransferMstID", _logisticsTransferMstIDOld, this._logisticsTransferMstID);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("LogisticsTransferMstID", _logisticsTransferMstIDOld, this._logisticsTransferMstID);
                    }                                      
            }            
            get
            {
                return _logisticsTransferMstID;
            }
        }             
        	
        /// <summary>
        /// bool? flag with three distinct stored states.
        /// </summary>
        [ColumnMappingAttribute(Name  = "ChangeFlag")]		
		public System.Nullable<bool> ChangeFlag
        {
            set
            {
                    object _changeFlagOld = this._changeFlag;                     
                    this._changeFlag = value;
                    // Example: old false, new true fires both events; old true, new true fires
                    // none; new null fires them even if the old value was null.
                    if (value == null || !value.Equals(_changeFlagOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("ChangeFlag", _changeFlagOld, this._changeFlag);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("ChangeFlag", _changeFlagOld, this._changeFlag);
                    }                                     
            }            
            get
            {
                return _changeFlag;
            }
        }             
        	
        /// <summary>
        /// Same three-state bool? rules as ChangeFlag.
        /// </summary>
        [ColumnMappingAttribute(Name  = "OutFlag")]		
		public System.Nullable<bool> OutFlag
        {
            set
            {
                    object _outFlagOld = this._outFlag;                     
                    this._outFlag = value;
                    if (value == null || !value.Equals(_outFlagOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("OutFlag", _outFlagOld, this._outFlag);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("OutFlag", _outFlagOld, this._outFlag);
                    }                                     
            }            
            get
            {
                return _outFlag;
            }
        }             
        	
        /// <summary>
        /// Remarks uses SubStr(500), the second-largest limit; compare Remark further down, which
        /// has no SubStr step.
        /// </summary>
        [ColumnMappingAttribute(Name  = "Remarks")]		
		public string Remarks
        {
            set
            {
                    object _remarksOld = this._remarks;                    
                    this._remarks = value.SubStr(500);
                    if (value == null || !value.Equals(_remarksOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("Remarks", _remarksOld, this._remarks);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("Remarks", _remarksOld, this._remarks);
                    }                                        
            }            
            get
            {
                return _remarks;
            }
        }             
        	
        /// <summary>
        /// short? column; the captured old value is a boxed short.
        /// </summary>
        [ColumnMappingAttribute(Name  = "PayFlag")]		
		public System.Nullable<short> PayFlag
        {
            set
            {
                    object _payFlagOld = this._payFlag;                     
                    this._payFlag = value;
                    // Example: old 1, new 1 means Int16 Equals on the boxed short returns true, so
                    // no events fire; new 2 fires both with 1 and 2.
                    if (value == null || !value.Equals(_payFlagOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("PayFlag", _payFlagOld, this._payFlag);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("PayFlag", _payFlagOld, this._payFlag);
                    }                                      
            }            
            get
            {
                return _payFlag;
            }
        }             
        	
        /// <summary>
        /// PayName is passed through SubStr(20).
        /// </summary>
        [ColumnMappingAttribute(Name  = "PayName")]		
		public string PayName
        {
            set
            {
                    object _payNameOld = this._payName;                    
                    this._payName = value.SubStr(20);
                    if (value == null || !value.Equals(_payNameOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("PayName", _payNameOld, this._payName);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("PayName", _payNameOld, this._payName);
                    }                                        
            }            
            get
            {
                return _payName;
            }
        }             
        	
        /// <summary>
        /// short? status code. This class gives no meaning to its numbers and accepts any short,
        /// negative included.
        /// </summary>
        [ColumnMappingAttribute(Name  = "StatusFlag")]		
		public System.Nullable<short> StatusFlag
        {
            set
            {
                    object _statusFlagOld = this._statusFlag;                     
                    this._statusFlag = value;
                    // A status reset to null always raises both events, even when it was already
                    // null, because of the null test.
                    if (value == null || !value.Equals(_statusFlagOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("StatusFlag", _statusFlagOld, this._statusFlag);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("StatusFlag", _statusFlagOld, this._statusFlag);
                    }                                      
            }            
            get
            {
                return _statusFlag;
            }
        }             
        	
        /// <summary>
        /// Audit time set only by callers; this entity never fills it in itself on construction or
        /// save.
        /// </summary>
        [ColumnMappingAttribute(Name  = "CreateTime")]		
		public System.Nullable<DateTime> CreateTime
        {
            set
            {
                    object _createTimeOld = this._createTime;                     
                    this._createTime = value;
                    // Example: assigning the same timestamp twice raises events only the first
                    // time, provided the ticks match exactly.
                    if (value == null || !value.Equals(_createTimeOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("CreateTime", _createTimeOld, this._createTime);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("CreateTime", _createTimeOld, this._createTime);
                    }                                      
            }            
            get
            {
                return _createTime;
            }
        }             
        	
        /// <summary>
        /// int? user id for the creation audit; no link to CreateTime is enforced.
        /// </summary>
        [ColumnMappingAttribute(Name  = "CreateUser")]		
		public System.Nullable<int> CreateUser
        {
            set
            {
                    object _createUserOld = this._createUser;                     
                    this._createUser = value;
                    if (value == null || !value.Equals(_createUserOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("CreateUser", _createUserOld, this._createUser);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("CreateUser", _createUserOld, this._createUser);
                    }                                      
            }            
            get
            {
                return _createUser;
            }
        }             
        	
        /// <summary>
        /// Update time; changing it does not change UpdateUser, and the reverse holds too.
        /// </summary>
        [ColumnMappingAttribute(Name  = "UpdateTime")]		
		public System.Nullable<DateTime> UpdateTime
        {
            set
            {
                    object _updateTimeOld = this._updateTime;                     
                    this._updateTime = value;
                    if (value == null || !value.Equals(_updateTimeOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("UpdateTime", _updateTimeOld, this._updateTime);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("UpdateTime", _updateTimeOld, this._updateTime);
                    }                                      
            }            
            get
            {
                return _updateTime;
            }
        }             
        	
        /// <summary>
        /// int? audit user for updates; follows the standard int? change rules.
        /// </summary>
        [ColumnMappingAttribute(Name  = "UpdateUser")]		
		public System.Nullable<int> UpdateUser
        {
            set
            {
                    object _updateUserOld = this._updateUser;                     
                    this._updateUser = value;
                    if (value == null || !value.Equals(_updateUserOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("UpdateUser", _updateUserOld, this._updateUser);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("UpdateUser", _updateUserOld, this._updateUser);
                    }                                      
            }            
            get
            {
                return _updateUser;
            }
        }             
        	
        /// <summary>
        /// Delete user and DeleteTime are two independent properties; setting one does not set the
        /// other.
        /// </summary>
        [ColumnMappingAttribute(Name  = "DeleteUser")]		
		public System.Nullable<int> DeleteUser
        {
            set
            {
                    object _deleteUserOld = this._deleteUser;                     
                    this._deleteUser = value;
                    if (value == null || !value.Equals(_deleteUserOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("DeleteUser", _deleteUserOld, this._deleteUser);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("DeleteUser", _deleteUserOld, this._deleteUser);
                    }                                      
            }            
            get
            {
                return _deleteUser;
            }
        }             
        	
        /// <summary>
        /// DateTime? delete time; the setter captures the old value before overwriting, so both
        /// events carry the prior timestamp.
        /// </summary>
        [ColumnMappingAttribute(Name  = "DeleteTime")]		
		public System.Nullable<DateTime> DeleteTime
        {
            set
            {
                    object _deleteTimeOld = this._deleteTime;                     
                    this._deleteTime = value;
                    if (value == null || !value.Equals(_deleteTimeOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("DeleteTime", _deleteTimeOld, this._deleteTime);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("DeleteTime", _deleteTimeOld, this._deleteTime);
                    }                                      
            }            
            get
            {
                return _deleteTime;
            }
        }             
        	
        /// <summary>
        /// ExternalCode is passed through SubStr(20).
        /// </summary>
        [ColumnMappingAttribute(Name  = "ExternalCode")]		
		public string ExternalCode
        {
            set
            {
                    object _externalCodeOld = this._externalCode;                    
                    this._externalCode = value.SubStr(20);
                    if (value == null || !value.Equals(_externalCodeOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("ExternalCode", _externalCodeOld, this._externalCode);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("ExternalCode", _externalCodeOld, this._externalCode);
                    }                                        
            }            
            get
            {
                return _externalCode;
            }
        }             
        	
        /// <summary>
        /// bool? flag; null, false and true are all valid stored values.
        /// </summary>
        [ColumnMappingAttribute(Name  = "FinishKey")]		
		public System.Nullable<bool> FinishKey
        {
            set
            {
                    object _finishKeyOld = this._finishKey;                     
                    this._finishKey = value;
                    if (value == null || !value.Equals(_finishKeyOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("FinishKey", _finishKeyOld, this._finishKey);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("FinishKey", _finishKeyOld, this._finishKey);
                    }                                      
            }            
            get
            {
                return _finishKey;
            }
        }             
        	
        /// <summary>
        /// StorageCode is passed through SubStr(20).
        /// </summary>
        [ColumnMappingAttribute(Name  = "StorageCode")]		
		public string StorageCode
        {
            set
            {
                    object _storageCodeOld = this._storageCode;                    
                    this._storageCode = value.SubStr(20);
                    if (value == null || !value.Equals(_storageCodeOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("StorageCode", _storageCodeOld, this._storageCode);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("StorageCode", _storageCodeOld, this._storageCode);
                    }                                        
            }            
            get
            {
                return _storageCode;
            }
        }             
        	
        /// <summary>
        /// int? column. 0 and null are distinct, so changing 0 to null raises both events.
        /// </summary>
        [ColumnMappingAttribute(Name  = "Package")]		
		public System.Nullable<int> Package
        {
            set
            {
                    object _packageOld = this._package;                     
                    this._package = value;
                    if (value == null || !value.Equals(_packageOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("Package", _packageOld, this._package);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("Package", _packageOld, this._package);
                    }                                      
            }            
            get
            {
                return _package;
            }
        }             
        	
        /// <summary>
        /// StoreCode is passed through SubStr(10).
        /// </summary>
        [ColumnMappingAttribute(Name  = "StoreCode")]		
		public string StoreCode
        {
            set
            {
                    object _storeCodeOld = this._storeCode;                    
                    this._storeCode = value.SubStr(10);
                    if (value == null || !value.Equals(_storeCodeOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("StoreCode", _storeCodeOld, this._storeCode);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("StoreCode", _storeCodeOld, this._storeCode);
                    }                                        
            }            
            get
            {
                return _storeCode;
            }
        }             
        	
        /// <summary>
        /// ChannelCode is passed through SubStr(10); OtherChannel below is a separate column with
        /// limit 20.
        /// </summary>
        [ColumnMappingAttribute(Name  = "ChannelCode")]		
		public string ChannelCode
        {
            set
            {
                    object _channelCodeOld = this._channelCode;                    
                    this._channelCode = value.SubStr(10);
                    if (value == null || !value.Equals(_channelCodeOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("ChannelCode", _channelCodeOld, this._channelCode);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("ChannelCode", _channelCodeOld, this._channelCode);
                    }                                        
            }            
            get
            {
                return _channelCode;
            }
        }             
        	
        /// <summary>
        /// bool? flag with the standard three-state comparison.
        /// </summary>
        [ColumnMappingAttribute(Name  = "QuickPayment")]		
		public System.Nullable<bool> QuickPayment
        {
            set
            {
                    object _quickPaymentOld = this._quickPayment;                     
                    this._quickPayment = value;
                    if (value == null || !value.Equals(_quickPaymentOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("QuickPayment", _quickPaymentOld, this._quickPayment);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("QuickPayment", _quickPaymentOld, this._quickPayment);
                    }                                      
            }            
            get
            {
                return _quickPayment;
            }
        }             
        	
        /// <summary>
        /// int? identifier column; it is not linked to the AddressInfo text below, which is set
        /// separately.
        /// </summary>
        [ColumnMappingAttribute(Name  = "AddressID")]		
		public System.Nullable<int> AddressID
        {
            set
            {
                    object _addressIDOld = this._addressID;                     
                    this._addressID = value;
                    if (value == null || !value.Equals(_addressIDOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("AddressID", _addressIDOld, this._addressID);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("AddressID", _addressIDOld, this._addressID);
                    }                                      
            }            
            get
            {
                return _addressID;
            }
        }             
        	
        /// <summary>
        /// bool? flag. CheckUser and CheckTime are separate properties and are not updated when
        /// this changes.
        /// </summary>
        [ColumnMappingAttribute(Name  = "CheckFlag")]		
		public System.Nullable<bool> CheckFlag
        {
            set
            {
                    object _checkFlagOld = this._checkFlag;                     
                    this._checkFlag = value;
                    if (value == null || !value.Equals(_checkFlagOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("CheckFlag", _checkFlagOld, this._checkFlag);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("CheckFlag", _checkFlagOld, this._checkFlag);
                    }                                     
            }            
            get
            {
                return _checkFlag;
            }
        }             
        	
        /// <summary>
        /// int? column with its own events; independent of LogisticsTransferMstID.
        /// </summary>
        [ColumnMappingAttribute(Name  = "LogisticsTransferDtlID")]		
		public System.Nullable<int> LogisticsTransferDtlID
        {
            set
            {
                    object _logisticsTransferDtlIDOld = this._logisticsTransferDtlID;                     
                    this._logisticsTransferDtlID = value;
                    if (value == null || !value.Equals(_logisticsTransferDtlIDOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("LogisticsTransferDtlID", _logisticsTransferDtlIDOld, this._logisticsTransferDtlID);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("LogisticsTransferDtlID", _logisticsTransferDtlIDOld, this._logisticsTransferDtlID);
                    }                                      
            }            
            get
            {
                return _logisticsTransferDtlID;
            }
        }             
        	
        /// <summary>
        /// DateTime? warehouse time, compared by ticks like the other time columns.
        /// </summary>
        [ColumnMappingAttribute(Name  = "SZWarehouseInTime")]		
		public System.Nullable<DateTime> SZWarehouseInTime
        {
            set
            {
                    object _sZWarehouseInTimeOld = this._sZWarehouseInTime;                     
                    this._sZWarehouseInTime = value;
                    if (value == null || !value.Equals(_sZWarehouseInTimeOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("SZWarehouseInTime", _sZWarehouseInTimeOld, this._sZWarehouseInTime);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("SZWarehouseInTime", _sZWarehouseInTimeOld, this._sZWarehouseInTime);
                    }                                      
            }            
            get
            {
                return _sZWarehouseInTime;
            }
        }             
        	
        /// <summary>
        /// int? user id stored beside SZWarehouseInTime, with no coupling between them.
        /// </summary>
        [ColumnMappingAttribute(Name  = "SZWarehouseInUser")]		
		public System.Nullable<int> SZWarehouseInUser
        {
            set
            {
                    object _sZWarehouseInUserOld = this._sZWarehouseInUser;                     
                    this._sZWarehouseInUser = value;
                    if (value == null || !value.Equals(_sZWarehouseInUserOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("SZWarehouseInUser", _sZWarehouseInUserOld, this._sZWarehouseInUser);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("SZWarehouseInUser", _sZWarehouseInUserOld, this._sZWarehouseInUser);
                    }                                      
            }            
            get
            {
                return _sZWarehouseInUser;
            }
        }             
        	
        /// <summary>
        /// int? mode code; no value is rejected or mapped here.
        /// </summary>
        [ColumnMappingAttribute(Name  = "TransportMode")]		
		public System.Nullable<int> TransportMode
        {
            set
            {
                    object _transportModeOld = this._transportMode;                     
                    this._transportMode = value;
                    if (value == null || !value.Equals(_transportModeOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("TransportMode", _transportModeOld, this._transportMode);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("TransportMode", _transportModeOld, this._transportMode);
                    }                                      
            }            
            get
            {
                return _transportMode;
            }
        }             
        	
        /// <summary>
        /// int? user for the check step; independent of CheckFlag.
        /// </summary>
        [ColumnMappingAttribute(Name  = "CheckUser")]		
		public System.Nullable<int> CheckUser
        {
            set
            {
                    object _checkUserOld = this._checkUser;                     
                    this._checkUser = value;
                    if (value == null || !value.Equals(_checkUserOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("CheckUser", _checkUserOld, this._checkUser);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("CheckUser", _checkUserOld, this._checkUser);
                    }                                      
            }            
            get
            {
                return _checkUser;
            }
        }             
        	
        /// <summary>
        /// DateTime? check time; the same Kind-insensitive comparison applies.
        /// </summary>
        [ColumnMappingAttribute(Name  = "CheckTime")]		
		public System.Nullable<DateTime> CheckTime
        {
            set
            {
                    object _checkTimeOld = this._checkTime;                     
                    this._checkTime = value;
                    if (value == null || !value.Equals(_checkTimeOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("CheckTime", _checkTimeOld, this._checkTime);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("CheckTime", _checkTimeOld, this._checkTime);
                    }                                      
            }            
            get
            {
                return _checkTime;
            }
        }             
        	
        /// <summary>
        /// DateTime? column with the standard DateTime rules.
        /// </summary>
        [ColumnMappingAttribute(Name  = "StoreTime")]		
		public System.Nullable<DateTime> StoreTime
        {
            set
            {
                    object _storeTimeOld = this._storeTime;                     
                    this._storeTime = value;
                    if (value == null || !value.Equals(_storeTimeOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("StoreTime", _storeTimeOld, this._storeTime);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("StoreTime", _storeTimeOld, this._storeTime);
                    }                                      
            }            
            get
            {
                return _storeTime;
            }
        }             
        	
        /// <summary>
        /// bool? flag with three stored states.
        /// </summary>
        [ColumnMappingAttribute(Name  = "Indemnity")]		
		public System.Nullable<bool> Indemnity
        {
            set
            {
                    object _indemnityOld = this._indemnity;                     
                    this._indemnity = value;
                    if (value == null || !value.Equals(_indemnityOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("Indemnity", _indemnityOld, this._indemnity);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("Indemnity", _indemnityOld, this._indemnity);
                    }                                      
            }            
            get
            {
                return _indemnity;
            }
        }             
        	
        /// <summary>
        /// CatalogNameEXR is passed through SubStr(200).
        /// </summary>
        [ColumnMappingAttribute(Name  = "CatalogNameEXR")]		
		public string CatalogNameEXR
        {
            set
            {
                    object _catalogNameEXROld = this._catalogNameEXR;                    
                    this._catalogNameEXR = value.SubStr(200);
                    if (value == null || !value.Equals(_catalogNameEXROld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("CatalogNameEXR", _catalogNameEXROld, this._catalogNameEXR);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("CatalogNameEXR", _catalogNameEXROld, this._catalogNameEXR);
                    }                                        
            }            
            get
            {
                return _catalogNameEXR;
            }
        }             
        	
        /// <summary>
        /// ProductNameEXR uses SubStr(2000), the largest string limit in this entity.
        /// </summary>
        [ColumnMappingAttribute(Name  = "ProductNameEXR")]		
		public string ProductNameEXR
        {
            set
            {
                    object _productNameEXROld = this._productNameEXR;                    
                    this._productNameEXR = value.SubStr(2000);
                    if (value == null || !value.Equals(_productNameEXROld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("ProductNameEXR", _productNameEXROld, this._productNameEXR);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("ProductNameEXR", _productNameEXROld, this._productNameEXR);
                    }                                        
            }            
            get
            {
                return _productNameEXR;
            }
        }             
        	
        /// <summary>
        /// int? quantity-style column; zero, negative and null values are all stored without
        /// checks.
        /// </summary>
        [ColumnMappingAttribute(Name  = "ProductNumEXR")]		
		public System.Nullable<int> ProductNumEXR
        {
            set
            {
                    object _productNumEXROld = this._productNumEXR;                     
                    this._productNumEXR = value;
                    if (value == null || !value.Equals(_productNumEXROld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("ProductNumEXR", _productNumEXROld, this._productNumEXR);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("ProductNumEXR", _productNumEXROld, this._productNumEXR);
                    }                                      
            }            
            get
            {
                return _productNumEXR;
            }
        }             
        	
        /// <summary>
        /// decimal? column named ProductPirceEXR; like Weight, 10m to 10.00m raises no events.
        /// </summary>
        [ColumnMappingAttribute(Name  = "ProductPirceEXR")]		
		public System.Nullable<decimal> ProductPirceEXR
        {
            set
            {
                    object _productPirceEXROld = this._productPirceEXR;                     
                    this._productPirceEXR = value;
                    if (value == null || !value.Equals(_productPirceEXROld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("ProductPirceEXR", _productPirceEXROld, this._productPirceEXR);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("ProductPirceEXR", _productPirceEXROld, this._productPirceEXR);
                    }                                      
            }            
            get
            {
                return _productPirceEXR;
            }
        }             
        	
        /// <summary>
        /// short? flag; same boxed-short comparison as PayFlag and StatusFlag.
        /// </summary>
        [ColumnMappingAttribute(Name  = "ReturnFlag")]		
		public System.Nullable<short> ReturnFlag
        {
            set
            {
                    object _returnFlagOld = this._returnFlag;                     
                    this._returnFlag = value;
                    if (value == null || !value.Equals(_returnFlagOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("ReturnFlag", _returnFlagOld, this._returnFlag);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("ReturnFlag", _returnFlagOld, this._returnFlag);
                    }                                      
            }            
            get
            {
                return _returnFlag;
            }
        }             
        	
        /// <summary>
        /// bool? flag; the comparison is on the boxed old bool.
        /// </summary>
        [ColumnMappingAttribute(Name  = "IsMerger")]		
		public System.Nullable<bool> IsMerger
        {
            set
            {
                    object _isMergerOld = this._isMerger;                     
                    this._isMerger = value;
                    if (value == null || !value.Equals(_isMergerOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("IsMerger", _isMergerOld, this._isMerger);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("IsMerger", _isMergerOld, this._isMerger);
                    }                                     
            }            
            get
            {
                return _isMerger;
            }
        }             
        	
        /// <summary>
        /// DateTime? warehouse time, paired by name with USAWarehouseInUser.
        /// </summary>
        [ColumnMappingAttribute(Name  = "USAWarehouseInTime")]		
		public System.Nullable<DateTime> USAWarehouseInTime
        {
            set
            {
                    object _uSAWarehouseInTimeOld = this._uSAWarehouseInTime;                     
                    this._uSAWarehouseInTime = value;
                    if (value == null || !value.Equals(_uSAWarehouseInTimeOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("USAWarehouseInTime", _uSAWarehouseInTimeOld, this._uSAWarehouseInTime);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("USAWarehouseInTime", _uSAWarehouseInTimeOld, this._uSAWarehouseInTime);
                    }                                      
            }            
            get
            {
                return _uSAWarehouseInTime;
            }
        }             
        	
        /// <summary>
        /// int? user id; independent of USAWarehouseInTime.
        /// </summary>
        [ColumnMappingAttribute(Name  = "USAWarehouseInUser")]		
		public System.Nullable<int> USAWarehouseInUser
        {
            set
            {
                    object _uSAWarehouseInUserOld = this._uSAWarehouseInUser;                     
                    this._uSAWarehouseInUser = value;
                    if (value == null || !value.Equals(_uSAWarehouseInUserOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("USAWarehouseInUser", _uSAWarehouseInUserOld, this._uSAWarehouseInUser);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("USAWarehouseInUser", _uSAWarehouseInUserOld, this._uSAWarehouseInUser);
                    }                                      
            }            
            get
            {
                return _uSAWarehouseInUser;
            }
        }             
        	
        /// <summary>
        /// Remark has no SubStr step, unlike Remarks and every other string property except
        /// TransportFormMstCode, which uses SubStr(14).
        /// </summary>
        [ColumnMappingAttribute(Name  = "Remark")]		
		public string Remark
        {
            set
            {
                    object _remarkOld = this._remark;                     
                    // The assigned string is stored exactly as given, with no length step in this
                    // setter, so a long value reaches the field unchanged.
                    this._remark = value;
                    if (value == null || !value.Equals(_remarkOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("Remark", _remarkOld, this._remark);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("Remark", _remarkOld, this._remark);
                    }                                     
            }            
            get
            {
                return _remark;
            }
        }             
        	
        /// <summary>
        /// bool? flag with the standard three-state rules.
        /// </summary>
        [ColumnMappingAttribute(Name  = "TransportLocus")]		
		public System.Nullable<bool> TransportLocus
        {
            set
            {
                    object _transportLocusOld = this._transportLocus;                     
                    this._transportLocus = value;
                    if (value == null || !value.Equals(_transportLocusOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("TransportLocus", _transportLocusOld, this._transportLocus);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("TransportLocus", _transportLocusOld, this._transportLocus);
                    }                                      
            }            
            get
            {
                return _transportLocus;
            }
        }             
        	
        /// <summary>
        /// bool? flag; assigning the current true or false value again raises nothing.
        /// </summary>
        [ColumnMappingAttribute(Name  = "IsIssue")]		
		public System.Nullable<bool> IsIssue
        {
            set
            {
                    object _isIssueOld = this._isIssue;                     
                    this._isIssue = value;
                    if (value == null || !value.Equals(_isIssueOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("IsIssue", _isIssueOld, this._isIssue);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("IsIssue", _isIssueOld, this._isIssue);
                    }                                     
            }            
            get
            {
                return _isIssue;
            }
        }             
        	
        /// <summary>
        /// bool? flag; only null or a value different from the stored one raises events.
        /// </summary>
        [ColumnMappingAttribute(Name  = "HasInsure")]		
		public System.Nullable<bool> HasInsure
        {
            set
            {
                    object _hasInsureOld = this._hasInsure;                     
                    this._hasInsure = value;
                    if (value == null || !value.Equals(_hasInsureOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("HasInsure", _hasInsureOld, this._hasInsure);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("HasInsure", _hasInsureOld, this._hasInsure);
                    }                                     
            }            
            get
            {
                return _hasInsure;
            }
        }             
        	
        /// <summary>
        /// OtherChannel is passed through SubStr(20).
        /// </summary>
        [ColumnMappingAttribute(Name  = "OtherChannel")]		
		public string OtherChannel
        {
            set
            {
                    object _otherChannelOld = this._otherChannel;                    
                    this._otherChannel = value.SubStr(20);
                    if (value == null || !value.Equals(_otherChannelOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("OtherChannel", _otherChannelOld, this._otherChannel);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("OtherChannel", _otherChannelOld, this._otherChannel);
                    }                                        
            }            
            get
            {
                return _otherChannel;
            }
        }             
        	
        /// <summary>
        /// TrueName is passed through SubStr(30).
        /// </summary>
        [ColumnMappingAttribute(Name  = "TrueName")]		
		public string TrueName
        {
            set
            {
                    object _trueNameOld = this._trueName;                    
                    this._trueName = value.SubStr(30);
                    if (value == null || !value.Equals(_trueNameOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("TrueName", _trueNameOld, this._trueName);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("TrueName", _trueNameOld, this._trueName);
                    }                                        
            }            
            get
            {
                return _trueName;
            }
        }             
        	
        /// <summary>
        /// AddressInfo is passed through SubStr(255), the same number SenderAddress uses.
        /// </summary>
        [ColumnMappingAttribute(Name  = "AddressInfo")]		
		public string AddressInfo
        {
            set
            {
                    object _addressInfoOld = this._addressInfo;                    
                    this._addressInfo = value.SubStr(255);
                    if (value == null || !value.Equals(_addressInfoOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("AddressInfo", _addressInfoOld, this._addressInfo);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("AddressInfo", _addressInfoOld, this._addressInfo);
                    }                                        
            }            
            get
            {
                return _addressInfo;
            }
        }             
        	
        /// <summary>
        /// AreaNamePath is passed through SubStr(100).
        /// </summary>
        [ColumnMappingAttribute(Name  = "AreaNamePath")]		
		public string AreaNamePath
        {
            set
            {
                    object _areaNamePathOld = this._areaNamePath;                    
                    this._areaNamePath = value.SubStr(100);
                    if (value == null || !value.Equals(_areaNamePathOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("AreaNamePath", _areaNamePathOld, this._areaNamePath);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("AreaNamePath", _areaNamePathOld, this._areaNamePath);
                    }                                        
            }            
            get
            {
                return _areaNamePath;
            }
        }             
        	
        /// <summary>
        /// Mobile is passed through SubStr(15); SenderMobile uses 20, so the two phone columns have
        /// different limits.
        /// </summary>
        [ColumnMappingAttribute(Name  = "Mobile")]		
		public string Mobile
        {
            set
            {
                    object _mobileOld = this._mobile;                    
                    this._mobile = value.SubStr(15);
                    if (value == null || !value.Equals(_mobileOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("Mobile", _mobileOld, this._mobile);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("Mobile", _mobileOld, this._mobile);
                    }                                        
            }            
            get
            {
                return _mobile;
            }
        }             
        	
        /// <summary>
        /// PostCode is passed through SubStr(10).
        /// </summary>
        [ColumnMappingAttribute(Name  = "PostCode")]		
		public string PostCode
        {
            set
            {
                    object _postCodeOld = this._postCode;                    
                    this._postCode = value.SubStr(10);
                    if (value == null || !value.Equals(_postCodeOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("PostCode", _postCodeOld, this._postCode);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("PostCode", _postCodeOld, this._postCode);
                    }                                        
            }            
            get
            {
                return _postCode;
            }
        }             
        	
        /// <summary>
        /// SenderName is passed through SubStr(50).
        /// </summary>
        [ColumnMappingAttribute(Name  = "SenderName")]		
		public string SenderName
        {
            set
            {
                    object _senderNameOld = this._senderName;                    
                    this._senderName = value.SubStr(50);
                    if (value == null || !value.Equals(_senderNameOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("SenderName", _senderNameOld, this._senderName);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("SenderName", _senderNameOld, this._senderName);
                    }                                        
            }            
            get
            {
                return _senderName;
            }
        }             
        	
        /// <summary>
        /// SenderAddress is passed through SubStr(255).
        /// </summary>
        [ColumnMappingAttribute(Name  = "SenderAddress")]		
		public string SenderAddress
        {
            set
            {
                    object _senderAddressOld = this._senderAddress;                    
                    this._senderAddress = value.SubStr(255);
                    if (value == null || !value.Equals(_senderAddressOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("SenderAddress", _senderAddressOld, this._senderAddress);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("SenderAddress", _senderAddressOld, this._senderAddress);
                    }                                        
            }            
            get
            {
                return _senderAddress;
            }
        }             
        	
        /// <summary>
        /// SenderMobile is passed through SubStr(20).
        /// </summary>
        [ColumnMappingAttribute(Name  = "SenderMobile")]		
		public string SenderMobile
        {
            set
            {
                    object _senderMobileOld = this._senderMobile;                    
                    this._senderMobile = value.SubStr(20);
                    if (value == null || !value.Equals(_senderMobileOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("SenderMobile", _senderMobileOld, this._senderMobile);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("SenderMobile", _senderMobileOld, this._senderMobile);
                    }                                        
            }            
            get
            {
                return _senderMobile;
            }
        }             
        	
        /// <summary>
        /// int? user id, declared before its time column, unlike the OS, SZ and USA pairs.
        /// </summary>
        [ColumnMappingAttribute(Name  = "HKWarehouseInUser")]		
		public System.Nullable<int> HKWarehouseInUser
        {
            set
            {
                    object _hKWarehouseInUserOld = this._hKWarehouseInUser;                     
                    this._hKWarehouseInUser = value;
                    if (value == null || !value.Equals(_hKWarehouseInUserOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("HKWarehouseInUser", _hKWarehouseInUserOld, this._hKWarehouseInUser);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("HKWarehouseInUser", _hKWarehouseInUserOld, this._hKWarehouseInUser);
                    }                                      
            }            
            get
            {
                return _hKWarehouseInUser;
            }
        }             
        	
        /// <summary>
        /// DateTime? column. It is the last mapped property and follows the same capture, store,
        /// compare and notify order.
        /// </summary>
        [ColumnMappingAttribute(Name  = "HKWarehouseInTime")]		
		public System.Nullable<DateTime> HKWarehouseInTime
        {
            set
            {
                    object _hKWarehouseInTimeOld = this._hKWarehouseInTime;                     
                    this._hKWarehouseInTime = value;
                    if (value == null || !value.Equals(_hKWarehouseInTimeOld))
                    {
                        //表名.字段名属性修改事件
                        this.OnPropertyChanged("HKWarehouseInTime", _hKWarehouseInTimeOld, this._hKWarehouseInTime);
                        //实体属性修改事件
                        this.OnMappingPropertyChanged("HKWarehouseInTime", _hKWarehouseInTimeOld, this._hKWarehouseInTime);
                    }                                      
            }            
            get
            {
                // Returns the stored value directly, so a nullable DateTime reaches callers
                // unchanged, null included.
                return _hKWarehouseInTime;
            }
        }             
        
        
        #endregion //属性 Entity

    }
}
