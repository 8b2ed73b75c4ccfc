/*
 * Maps one row of the Tst_TransportClaim table to an entity derived from BaseEntity, exposing each
 * column as a nullable property backed by a private field. Every setter follows the same sequence:
 * keep the previous value as an object, store the new value (most string properties first pass it
 * through SubStr with a column-specific limit), then raise change notifications unless the new
 * value is non-null and equal to the previous one. Every property except TransportClaimID raises
 * both OnPropertyChanged and OnMappingPropertyChanged, each receiving the old value and the value
 * actually stored. The class and column attributes give the mapping layer the table name, primary
 * key, auto-increment column and default sort.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    #region Tst_TransportClaim entity
    /// <summary>
    /// Serializable lets the entity, including its private backing fields, go through the runtime's
    /// serialization. TableMapping names the table, makes TransportClaimID the key and supplies a
    /// default ORDER BY fragment that sorts by that key descending, so rows with the highest ID
    /// come first.
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_TransportClaim", PrimaryKey = "TransportClaimID", DefaultOrderBy = " TransportClaimID Desc")]
    public class Tst_TransportClaim : BaseEntity
    {
        /// <summary>
        /// All backing fields are nullable, so a property that was never set reads as null rather
        /// than as a default such as 0 or false. This one maps to a column flagged AutoIncrement.
        /// </summary>
        private int? _transportClaimID;
        /// <summary>
        /// 运输申请单ID
        /// </summary>
        [ColumnMapping(Name = "TransportClaimID", AutoIncrement = true)]
        public int? TransportClaimID
        {
            get { return _transportClaimID; }
            set
            {
                // The previous value is boxed into an object before being overwritten. A null
                // Nullable boxes to null, so for a never-set ID __tempV is null.
                object __tempV = _transportClaimID;
                _transportClaimID = value;
                // Notifies when the new value is null or differs from the old one. Traced: old 5,
                // set 5 gives 5.Equals(boxed 5) true, so no event; old 5, set 6 raises
                // ("TransportClaimID", 5, 6); old null, set null still raises, because a null
                // value skips the Equals test entirely.
                if (!(value != null && value.Equals(__tempV)))
                    this.OnPropertyChanged("TransportClaimID", __tempV, _transportClaimID);
            }
        }

        private String _transportClaimName;
        /// <summary>
        /// 运输申请单名称
        /// </summary>
        [ColumnMapping(Name = "TransportClaimName")]
        public String TransportClaimName
        {
            // Returns the stored value, which for the limited string properties is the SubStr
            // result rather than what the caller assigned.
            get { return _transportClaimName; }
            set
            {
                object __tempV = _transportClaimName;
                // The incoming string is passed through SubStr(60) before it is stored, and that
                // result, not the raw value, is what the notifications report as the new value.
                _transportClaimName = value.SubStr(60);
                // The equality test compares the raw incoming value against the previously stored,
                // already SubStr-processed value, so whether an event fires depends on the
                // unprocessed input. Assigning null raises both events even when the field was
                // already null.
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("TransportClaimName", __tempV, _transportClaimName);
                    // Raised after OnPropertyChanged with the same old and stored values; the name
                    // passed is also the mapped column name.
                    this.OnMappingPropertyChanged("TransportClaimName", __tempV, _transportClaimName);
                }
            }
        }

        /// <summary>
        /// Guids compare by value, so reassigning the same Guid raises no event, while clearing it
        /// to null always does.
        /// </summary>
        private Guid? _transportFormMstGUID;
        /// <summary>
        /// 发货订单GUID
        /// </summary>
        [ColumnMapping(Name = "TransportFormMstGUID")]
        public Guid? TransportFormMstGUID
        {
            get { return _transportFormMstGUID; }
            set
            {
                object __tempV = _transportFormMstGUID;
                _transportFormMstGUID = value;
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("TransportFormMstGUID", __tempV, _transportFormMstGUID);
                    this.OnMappingPropertyChanged("TransportFormMstGUID", __tempV, _transportFormMstGUID);
                }
            }
        }

        private int? _vWarehouseID;
        /// <summary>
        /// 发货仓库ID
        /// </summary>
        [ColumnMapping(Name = "VWarehouseID")]
        public int? VWarehouseID
        {
            get { return _vWarehouseID; }
            set
            {
                object __tempV = _vWarehouseID;
                _vWarehouseID = value;
                // Same rule as the other nullable ints: re-setting the current number is silent,
                // and any other number or null raises both events.
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("VWarehouseID", __tempV, _vWarehouseID);
                    this.OnMappingPropertyChanged("VWarehouseID", __tempV, _vWarehouseID);
                }
            }
        }

        private int? _logisticsID;
        /// <summary>
        /// 物流商Id
        /// </summary>
        [ColumnMapping(Name = "LogisticsID")]
        public int? LogisticsID
        {
            get { return _logisticsID; }
            set
            {
                object __tempV = _logisticsID;
                _logisticsID = value;
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("LogisticsID", __tempV, _logisticsID);
                    this.OnMappingPropertyChanged("LogisticsID", __tempV, _logisticsID);
                }
            }
        }

        private String _deliveryCode;
        /// <summary>
        /// 物流单号
        /// </summary>
        [ColumnMapping(Name = "DeliveryCode")]
        public String DeliveryCode
        {
            get { return _deliveryCode; }
            set
            {
                object __tempV = _deliveryCode;
                // Passed through SubStr(40) before storing; the notifications carry the stored
                // result.
                _deliveryCode = value.SubStr(40);
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("DeliveryCode", __tempV, _deliveryCode);
                    this.OnMappingPropertyChanged("DeliveryCode", __tempV, _deliveryCode);
                }
            }
        }

        private String _userRemark;
        /// <summary>
        /// 用户备注
        /// </summary>
        [ColumnMapping(Name = "UserRemark")]
        public String UserRemark
        {
            get { return _userRemark; }
            set
            {
                object __tempV = _userRemark;
                // UserRemark goes through SubStr(200), the same limit AttachParam uses.
                _userRemark = value.SubStr(200);
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("UserRemark", __tempV, _userRemark);
                    this.OnMappingPropertyChanged("UserRemark", __tempV, _userRemark);
                }
            }
        }

        private decimal? _weight;
        /// <summary>
        /// 物流重量
        /// </summary>
        [ColumnMapping(Name = "Weight")]
        public decimal? Weight
        {
            get { return _weight; }
            set
            {
                object __tempV = _weight;
                // Decimal equality is by numeric value, not scale: with 1.0m stored, setting 1.00m
                // makes Equals return true, so no event fires even though the field now holds
                // 1.00m.
                _weight = value;
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("Weight", __tempV, _weight);
                    this.OnMappingPropertyChanged("Weight", __tempV, _weight);
                }
            }
        }

        private decimal? _totalWeight;
        /// <summary>
        /// 总重量
        /// </summary>
        [ColumnMapping(Name = "TotalWeight")]
        public decimal? TotalWeight
        {
            get { return _totalWeight; }
            set
            {
                object __tempV = _totalWeight;
                // TotalWeight is independent of Weight; nothing here derives one from the other or
                // checks that the total is at least as large.
                _totalWeight = value;
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("TotalWeight", __tempV, _totalWeight);
                    this.OnMappingPropertyChanged("TotalWeight", __tempV, _totalWeight);
                }
            }
        }

        /// <summary>
        /// LengthUnit and WeightUnit are stored as plain integers; this code gives no meaning to
        /// particular values and does no range check.
        /// </summary>
        private int? _lengthUnit;
        /// <summary>
        /// 物流体积重量单位
        /// </summary>
        [ColumnMapping(Name = "LengthUnit")]
        public int? LengthUnit
        {
            get { return _lengthUnit; }
            set
            {
                object __tempV = _lengthUnit;
                _lengthUnit = value;
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("LengthUnit", __tempV, _lengthUnit);
                    this.OnMappingPropertyChanged("LengthUnit", __tempV, _lengthUnit);
                }
            }
        }

        private int? _weightUnit;
        /// <summary>
        /// 物流重量单位
        /// </summary>
        [ColumnMapping(Name = "WeightUnit")]
        public int? WeightUnit
        {
            get { return _weightUnit; }
            set
            {
                object __tempV = _weightUnit;
                _weightUnit = value;
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("WeightUnit", __tempV, _weightUnit);
                    this.OnMappingPropertyChanged("WeightUnit", __tempV, _weightUnit);
                }
            }
        }

        private String _volume;
        /// <summary>
        /// 物流体积
        /// </summary>
        [ColumnMapping(Name = "Volume")]
        public String Volume
        {
            get { return _volume; }
            set
            {
                object __tempV = _volume;
                // Volume is kept as text rather than a number and is passed through SubStr(30)
                // before storing.
                _volume = value.SubStr(30);
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("Volume", __tempV, _volume);
                    this.OnMappingPropertyChanged("Volume", __tempV, _volume);
                }
            }
        }

        /// <summary>
        /// The setter does not check that the value is one of the listed status codes, so any short
        /// value is stored and notified.
        /// </summary>
        private Int16? _statusFlag;
        /// <summary>
        /// 状态 0: 处理中
        /// 1: 成功
        /// 2: 失败
        /// 3: 异常
        /// 4: 无物流
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public Int16? StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                object __tempV = _statusFlag;
                _statusFlag = value;
                // Traced: with 0 stored, setting 1 compares 1 against boxed 0, finds them unequal
                // and raises both events with (0, 1); setting 1 again is silent.
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("StatusFlag", __tempV, _statusFlag);
                    this.OnMappingPropertyChanged("StatusFlag", __tempV, _statusFlag);
                }
            }
        }

        private String _remark;
        /// <summary>
        /// 备注
        /// </summary>
        [ColumnMapping(Name = "Remark")]
        public String Remark
        {
            get { return _remark; }
            set
            {
                object __tempV = _remark;
                // SubStr(300) is the largest limit applied to any string in this class.
                _remark = value.SubStr(300);
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("Remark", __tempV, _remark);
                    this.OnMappingPropertyChanged("Remark", __tempV, _remark);
                }
            }
        }

        private String _userCode;
        /// <summary>
        /// 下单人编号
        /// </summary>
        [ColumnMapping(Name = "UserCode")]
        public String UserCode
        {
            get { return _userCode; }
            set
            {
                object __tempV = _userCode;
                // UserCode has the smallest limit, SubStr(12).
                _userCode = value.SubStr(12);
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("UserCode", __tempV, _userCode);
                    this.OnMappingPropertyChanged("UserCode", __tempV, _userCode);
                }
            }
        }

        /// <summary>
        /// UserID is set independently of UserCode; nothing here keeps the two in step.
        /// </summary>
        private int? _userID;
        /// <summary>
        /// 下单人ID
        /// </summary>
        [ColumnMapping(Name = "UserID")]
        public int? UserID
        {
            get { return _userID; }
            set
            {
                object __tempV = _userID;
                _userID = value;
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("UserID", __tempV, _userID);
                    this.OnMappingPropertyChanged("UserID", __tempV, _userID);
                }
            }
        }

        private DateTime? _createTime;
        /// <summary>
        /// 添加时间
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                object __tempV = _createTime;
                // DateTime equality compares ticks only, so reassigning the same instant is silent
                // even if its DateTimeKind differs, although the field now holds the new Kind.
                _createTime = value;
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("CreateTime", __tempV, _createTime);
                    this.OnMappingPropertyChanged("CreateTime", __tempV, _createTime);
                }
            }
        }

        private int? _createUser;
        /// <summary>
        /// 添加人
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                object __tempV = _createUser;
                _createUser = value;
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("CreateUser", __tempV, _createUser);
                    this.OnMappingPropertyChanged("CreateUser", __tempV, _createUser);
                }
            }
        }

        private DateTime? _updateTime;
        /// <summary>
        /// 更新时间
        /// </summary>
        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            get { return _updateTime; }
            set
            {
                object __tempV = _updateTime;
                // UpdateTime and UpdateUser hold whatever the caller assigns; the setters do not
                // stamp the current time or user themselves.
                _updateTime = value;
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("UpdateTime", __tempV, _updateTime);
                    this.OnMappingPropertyChanged("UpdateTime", __tempV, _updateTime);
                }
            }
        }

        private int? _updateUser;
        /// <summary>
        /// 最后更新者
        /// </summary>
        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
            get { return _updateUser; }
            set
            {
                object __tempV = _updateUser;
                _updateUser = value;
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("UpdateUser", __tempV, _updateUser);
                    this.OnMappingPropertyChanged("UpdateUser", __tempV, _updateUser);
                }
            }
        }

        private int? _deleteUser;
        /// <summary>
        /// 删除人
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                // Setting DeleteUser or DeleteTime only stores the value and raises the usual
                // notifications; the entity itself performs no deletion.
                object __tempV = _deleteUser;
                _deleteUser = value;
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("DeleteUser", __tempV, _deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", __tempV, _deleteUser);
                }
            }
        }

        private DateTime? _deleteTime;
        /// <summary>
        /// 删除时间
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                object __tempV = _deleteTime;
                _deleteTime = value;
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("DeleteTime", __tempV, _deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", __tempV, _deleteTime);
                }
            }
        }

        private String _storageCode;
        /// <summary>
        /// 发货订单号
        /// </summary>
        [ColumnMapping(Name = "StorageCode")]
        public String StorageCode
        {
            get { return _storageCode; }
            set
            {
                object __tempV = _storageCode;
                // StorageCode is limited by SubStr(20), the same limit as IVRCode and
                // TransportOrderCode.
                _storageCode = value.SubStr(20);
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("StorageCode", __tempV, _storageCode);
                    this.OnMappingPropertyChanged("StorageCode", __tempV, _storageCode);
                }
            }
        }

        private int? _package;
        /// <summary>
        /// 包裹数
        /// </summary>
        [ColumnMapping(Name = "Package")]
        public int? Package
        {
            get { return _package; }
            set
            {
                object __tempV = _package;
                _package = value;
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("Package", __tempV, _package);
                    this.OnMappingPropertyChanged("Package", __tempV, _package);
                }
            }
        }

        /// <summary>
        /// The field is declared as string and the property as String; both name System.String.
        /// </summary>
        private string _storeCode;
        /// <summary>
        /// 店铺CODE
        /// </summary>
        [ColumnMapping(Name = "StoreCode")]
        public String StoreCode
        {
            get { return _storeCode; }
            set
            {
                object __tempV = _storeCode;
                // StoreCode goes through SubStr(50) before storing.
                _storeCode = value.SubStr(50);
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("StoreCode", __tempV, _storeCode);
                    this.OnMappingPropertyChanged("StoreCode", __tempV, _storeCode);
                }
            }
        }

        private int? _transportMode;
        /// <summary>
        /// 运输方式
        /// </summary>
        [ColumnMapping(Name = "TransportMode")]
        public int? TransportMode
        {
            get { return _transportMode; }
            set
            {
                object __tempV = _transportMode;
                _transportMode = value;
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("TransportMode", __tempV, _transportMode);
                    this.OnMappingPropertyChanged("TransportMode", __tempV, _transportMode);
                }
            }
        }

        private Boolean? _isTaoBao;
        /// <summary>
        /// 是否淘宝订单
        /// </summary>
        [ColumnMapping(Name = "IsTaoBao")]
        public Boolean? IsTaoBao
        {
            get { return _isTaoBao; }
            set
            {
                object __tempV = _isTaoBao;
                _isTaoBao = value;
                // For Boolean? the states null, false and true are distinct: switching null to
                // false raises events, because false.Equals(null) is false, while false to false
                // is silent.
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("IsTaoBao", __tempV, _isTaoBao);
                    this.OnMappingPropertyChanged("IsTaoBao", __tempV, _isTaoBao);
                }
            }
        }

        private Int16? _returnFlag;
        /// <summary>
        /// 退单标识
        /// </summary>
        [ColumnMapping(Name = "ReturnFlag")]
        public Int16? ReturnFlag
        {
            get { return _returnFlag; }
            set
            {
                object __tempV = _returnFlag;
                // ReturnFlag follows the same Int16? comparison as StatusFlag; the setter places
                // no limit on which short values are accepted.
                _returnFlag = value;
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("ReturnFlag", __tempV, _returnFlag);
                    this.OnMappingPropertyChanged("ReturnFlag", __tempV, _returnFlag);
                }
            }
        }

        private String _attachParam;
        /// <summary>
        /// 配送方式
        /// </summary>
        [ColumnMapping(Name = "AttachParam")]
        public String AttachParam
        {
            get { return _attachParam; }
            set
            {
                object __tempV = _attachParam;
                // AttachParam goes through SubStr(200) before storing.
                _attachParam = value.SubStr(200);
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("AttachParam", __tempV, _attachParam);
                    this.OnMappingPropertyChanged("AttachParam", __tempV, _attachParam);
                }
            }
        }

        private String _iVRCode;
        /// <summary>
        /// IVR编码
        /// </summary>
        [ColumnMapping(Name = "IVRCode")]
        public String IVRCode
        {
            get { return _iVRCode; }
            set
            {
                object __tempV = _iVRCode;
                // IVRCode goes through SubStr(20) before storing.
                _iVRCode = value.SubStr(20);
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("IVRCode", __tempV, _iVRCode);
                    this.OnMappingPropertyChanged("IVRCode", __tempV, _iVRCode);
                }
            }
        }

        private Boolean? _isFreePostage;
        /// <summary>
        /// 是否免单运费
        /// </summary>
        [ColumnMapping(Name = "IsFreePostage")]
        public Boolean? IsFreePostage
        {
            get { return _isFreePostage; }
            set
            {
                object __tempV = _isFreePostage;
                _isFreePostage = value;
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("IsFreePostage", __tempV, _isFreePostage);
                    this.OnMappingPropertyChanged("IsFreePostage", __tempV, _isFreePostage);
                }
            }
        }

        private String _imageUrl;
        /// <summary>
        /// 图片地址
        /// </summary>
        [ColumnMapping(Name = "ImageUrl")]
        public String ImageUrl
        {
            get { return _imageUrl; }
            set
            {
                object __tempV = _imageUrl;
                // ImageUrl is the one string property stored without SubStr, so its length is not
                // limited here and the stored value is exactly what was assigned, which also makes
                // the equality test compare like with like.
                _imageUrl = value;
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("ImageUrl", __tempV, _imageUrl);
                    this.OnMappingPropertyChanged("ImageUrl", __tempV, _imageUrl);
                }
            }
        }

        private Boolean? _isClaimRush;
        /// <summary>
        /// 是否加急申请
        /// </summary>
        [ColumnMapping(Name = "IsClaimRush")]
        public Boolean? IsClaimRush
        {
            get { return _isClaimRush; }
            set
            {
                object __tempV = _isClaimRush;
                _isClaimRush = value;
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("IsClaimRush", __tempV, _isClaimRush);
                    this.OnMappingPropertyChanged("IsClaimRush", __tempV, _isClaimRush);
                }
            }
        }

        private String _transportOrderCode;
        /// <summary>
        /// 物流申请编号
        /// </summary>
        [ColumnMapping(Name = "TransportOrderCode")]
        public String TransportOrderCode
        {
            get { return _transportOrderCode; }
            set
            {
                object __tempV = _transportOrderCode;
                // Passed through SubStr(20) like StorageCode; as with the other limited strings,
                // the comparison below uses the raw input rather than the stored result.
                _transportOrderCode = value.SubStr(20);
                if (!(value != null && value.Equals(__tempV)))
                {
                    this.OnPropertyChanged("TransportOrderCode", __tempV, _transportOrderCode);
                    this.OnMappingPropertyChanged("TransportOrderCode", __tempV, _transportOrderCode);
                }
            }
        }
    }
    #endregion
}
