/*
 * Defines an entity that a data-mapping layer pairs with the Tst_TransportOrder table, one
 * property per column, through the TableMapping and ColumnMapping attributes; by default, rows
 * come back in descending TransportOrderID order. Each property wraps a private nullable field.
 * Its setter first keeps the previous value, then stores the new one; string columns are stored as
 * the result of SubStr with a column-specific length. The setter then reports old and new values
 * to BaseEntity through OnPropertyChanged and, for every column except the key,
 * OnMappingPropertyChanged. A report is raised when the incoming value is null or differs from the
 * previous one, so assigning an equal non-null value again is silent.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    ///		Tst_TransportOrder
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_TransportOrder", PrimaryKey = "TransportOrderID", DefaultOrderBy = " TransportOrderID Desc")]
    public class Tst_TransportOrder : BaseEntity
    {
        #region Model
        /// <summary>
        /// Every backing field is a nullable value type or a string, so each column can hold null
        /// as well as 0, false or an empty string. Getters return these fields unchanged, and only
        /// the matching setter writes each one.
        /// </summary>
        private long? _transportOrderID;
        private string _transportOrderCode;
        private int? _vWarehouseID;
        private DateTime? _warehouseOutTime;
        private int? _warehouseOutUser;
        private string _interDeliveryCode;
        private int? _interLogisticsID;
        private string _deliveryCode;
        private int? _logisticsID;
        private DateTime? _changeOrderTime;
        private int? _changeOrderUser;
        private decimal? _weight;
        private string _volume;
        private decimal? _totalWeight;
        private int? _lengthUnit;
        private int? _weightUnit;
        private string _trueName;
        private int? _logisticsTransferMstID;
        private int? _logisticsTransferDtlID;
        private decimal? _insuranceCosts;
        private int? _areaID;
        private string _areaIDPath;
        private string _areaNamePath;
        private string _adrress;
        private string _zipCode;
        private string _mobile;
        private string _email;
        private string _iDCard;
        private string _iDCardFile;
        private bool? _telNoticeFlag;
        private byte? _deliveryTimeType;
        private string _remarks;
        private Guid? _orderPayGuiID;
        private short? _payFlag;
        private string _payName;
        private decimal? _difference;
        private short? _statusFlag;
        private DateTime? _createTime;
        private int? _createUser;
        private DateTime? _updateTime;
        private int? _updateUser;
        private int? _deleteUser;
        private DateTime? _deleteTime;
        private string _printCode;
        private int? _package;
        private bool? _printFlag;
        private int? _channel;
        private bool? _quickPayment;
        private string _jobNum;
        private int? _fromMstCount;
        private int? _fromMstSZCount;
        private string _externalCode;
        private bool? _isFinish;
        private DateTime? _printSingleDate;
        private string _iDCardFileOther;
        private string _dimensionCode;
        private int? _iDStatusFlag;
        /// <summary>
        /// The key column is flagged AutoIncrement here and named as PrimaryKey on the class
        /// attribute. Unlike every other column, its setter never calls OnMappingPropertyChanged.
        /// </summary>
        [ColumnMapping(Name = "TransportOrderID", AutoIncrement = true)]
        public long? TransportOrderID
        {
            get { return _transportOrderID; }
            // old is boxed before the field is overwritten, because the comparison needs the
            // previous value. Example: if the field holds 7, assigning 7 gives 7.Equals(boxed 7) =
            // true, so nothing is raised; assigning 8 raises OnPropertyChanged(old 7, new 8).
            // Assigning null always raises, even when the field was already null, because the null
            // check short-circuits before Equals is reached.
            set { object old = _transportOrderID; _transportOrderID = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("TransportOrderID", old, _transportOrderID); } }
        }
        [ColumnMapping(Name = "TransportOrderCode")]
        public string TransportOrderCode
        {
            get { return _transportOrderCode; }
            // The stored string is SubStr(14) of value, so a later read can differ from what was
            // assigned. The equality test uses the raw value, not the SubStr result. When SubStr
            // changes the string, the decision to raise and the stored text are based on different
            // strings. The events receive the stored result as the new value.
            set { object old = _transportOrderCode; _transportOrderCode = value.SubStr(14); if (!(value != null && value.Equals(old))) { OnPropertyChanged("TransportOrderCode", old, _transportOrderCode); OnMappingPropertyChanged("TransportOrderCode", old, _transportOrderCode); } }
        }
        [ColumnMapping(Name = "VWarehouseID")]
        public int? VWarehouseID
        {
            get { return _vWarehouseID; }
            // This is the common pattern for int columns: no range or sign check, so any int,
            // including 0 or a negative number, is stored and reported. OnPropertyChanged always
            // runs before OnMappingPropertyChanged.
            set { object old = _vWarehouseID; _vWarehouseID = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("VWarehouseID", old, _vWarehouseID); OnMappingPropertyChanged("VWarehouseID", old, _vWarehouseID); } }
        }
        [ColumnMapping(Name = "WarehouseOutTime")]
        public DateTime? WarehouseOutTime
        {
            get { return _warehouseOutTime; }
            // DateTime.Equals compares ticks only. Re-assigning the same instant with a different
            // DateTimeKind raises nothing, yet the field still takes the new value and its Kind.
            set { object old = _warehouseOutTime; _warehouseOutTime = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("WarehouseOutTime", old, _warehouseOutTime); OnMappingPropertyChanged("WarehouseOutTime", old, _warehouseOutTime); } }
        }
        /// <summary>
        /// 出库人
        /// </summary>
        [ColumnMapping(Name = "WarehouseOutUser")]
        public int? WarehouseOutUser
        {
            get { return _warehouseOutUser; }
            // Stored as a plain int with no lookup or existence check; any integer is accepted.
            set { object old = _warehouseOutUser; _warehouseOutUser = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("WarehouseOutUser", old, _warehouseOutUser); OnMappingPropertyChanged("WarehouseOutUser", old, _warehouseOutUser); } }
        }
        /// <summary>
        /// 国际物流商单号，如顺丰。UPS号
        /// </summary>
        [ColumnMapping(Name = "InterDeliveryCode")]
        public string InterDeliveryCode
        {
            get { return _interDeliveryCode; }
            // Stored through SubStr(40). The comparison is ordinal and case-sensitive
            // (string.Equals), so changing only the letter case of the number still raises both
            // events.
            set { object old = _interDeliveryCode; _interDeliveryCode = value.SubStr(40); if (!(value != null && value.Equals(old))) { OnPropertyChanged("InterDeliveryCode", old, _interDeliveryCode); OnMappingPropertyChanged("InterDeliveryCode", old, _interDeliveryCode); } }
        }
        /// <summary>
        /// 第三方物流商
        /// </summary>
        [ColumnMapping(Name = "InterLogisticsID")]
        public int? InterLogisticsID
        {
            get { return _interLogisticsID; }
            // No check ties this value to InterDeliveryCode; either can be set without the other.
            set { object old = _interLogisticsID; _interLogisticsID = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("InterLogisticsID", old, _interLogisticsID); OnMappingPropertyChanged("InterLogisticsID", old, _interLogisticsID); } }
        }
        /// <summary>
        /// 物流商单号
        /// </summary>
        [ColumnMapping(Name = "DeliveryCode")]
        public string DeliveryCode
        {
            get { return _deliveryCode; }
            // Stored through SubStr(30). Assigning null raises both events every time, even when
            // the field is already null.
            set { object old = _deliveryCode; _deliveryCode = value.SubStr(30); if (!(value != null && value.Equals(old))) { OnPropertyChanged("DeliveryCode", old, _deliveryCode); OnMappingPropertyChanged("DeliveryCode", old, _deliveryCode); } }
        }
        /// <summary>
        /// 物流商
        /// </summary>
        [ColumnMapping(Name = "LogisticsID")]
        public int? LogisticsID
        {
            get { return _logisticsID; }
            // Independent of DeliveryCode in this class; setting one never changes or clears the
            // other.
            set { object old = _logisticsID; _logisticsID = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("LogisticsID", old, _logisticsID); OnMappingPropertyChanged("LogisticsID", old, _logisticsID); } }
        }
        /// <summary>
        /// 最后订单更改时间
        /// </summary>
        [ColumnMapping(Name = "ChangeOrderTime")]
        public DateTime? ChangeOrderTime
        {
            get { return _changeOrderTime; }
            // The setter does not fill this timestamp itself; it changes only when a caller
            // assigns it.
            set { object old = _changeOrderTime; _changeOrderTime = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("ChangeOrderTime", old, _changeOrderTime); OnMappingPropertyChanged("ChangeOrderTime", old, _changeOrderTime); } }
        }
        /// <summary>
        /// 最后订单修改人
        /// </summary>
        [ColumnMapping(Name = "ChangeOrderUser")]
        public int? ChangeOrderUser
        {
            get { return _changeOrderUser; }
            // Plain int with no validation, paired in practice only by callers with
            // ChangeOrderTime; nothing here updates them together.
            set { object old = _changeOrderUser; _changeOrderUser = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("ChangeOrderUser", old, _changeOrderUser); OnMappingPropertyChanged("ChangeOrderUser", old, _changeOrderUser); } }
        }
        [ColumnMapping(Name = "Weight")]
        public decimal? Weight
        {
            get { return _weight; }
            // decimal.Equals compares numeric value, not scale. If the field holds 5.0m, assigning
            // 5.00m raises nothing, yet the field now stores 5.00m.
            set { object old = _weight; _weight = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("Weight", old, _weight); OnMappingPropertyChanged("Weight", old, _weight); } }
        }
        [ColumnMapping(Name = "Volume")]
        public string Volume
        {
            get { return _volume; }
            // Volume is kept as text through SubStr(30). The setter does not parse it or check it
            // against LengthUnit.
            set { object old = _volume; _volume = value.SubStr(30); if (!(value != null && value.Equals(old))) { OnPropertyChanged("Volume", old, _volume); OnMappingPropertyChanged("Volume", old, _volume); } }
        }
        [ColumnMapping(Name = "TotalWeight")]
        public decimal? TotalWeight
        {
            get { return _totalWeight; }
            // Not derived from Weight or Package here. A caller must set it explicitly, and
            // changing Weight leaves it untouched.
            set { object old = _totalWeight; _totalWeight = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("TotalWeight", old, _totalWeight); OnMappingPropertyChanged("TotalWeight", old, _totalWeight); } }
        }
        /// <summary>
        /// 长度单位 0：cm 1：m 2: mm 3: inch
        /// </summary>
        [ColumnMapping(Name = "LengthUnit")]
        public int? LengthUnit
        {
            get { return _lengthUnit; }
            // The setter accepts any int. Codes outside those documented above are stored and
            // reported without complaint.
            set { object old = _lengthUnit; _lengthUnit = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("LengthUnit", old, _lengthUnit); OnMappingPropertyChanged("LengthUnit", old, _lengthUnit); } }
        }
        /// <summary>
        /// 重量单位0：kg; 1：g; 2 : oz; 3：lb
        /// </summary>
        [ColumnMapping(Name = "WeightUnit")]
        public int? WeightUnit
        {
            get { return _weightUnit; }
            // As with LengthUnit, no range check is made, and Weight and TotalWeight are not
            // converted when this code changes.
            set { object old = _weightUnit; _weightUnit = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("WeightUnit", old, _weightUnit); OnMappingPropertyChanged("WeightUnit", old, _weightUnit); } }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        [ColumnMapping(Name = "TrueName")]
        public string TrueName
        {
            get { return _trueName; }
            // Stored through SubStr(50). The comparison against the old value is ordinal, so a
            // trailing-space difference counts as a change.
            set { object old = _trueName; _trueName = value.SubStr(50); if (!(value != null && value.Equals(old))) { OnPropertyChanged("TrueName", old, _trueName); OnMappingPropertyChanged("TrueName", old, _trueName); } }
        }
        /// <summary>
        /// 物流调拨主表ID。此属性 品牌中心和中转仓才有
        /// </summary>
        [ColumnMapping(Name = "LogisticsTransferMstID")]
        public int? LogisticsTransferMstID
        {
            get { return _logisticsTransferMstID; }
            // Set independently of LogisticsTransferDtlID. No check keeps the two IDs consistent
            // with each other.
            set { object old = _logisticsTransferMstID; _logisticsTransferMstID = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("LogisticsTransferMstID", old, _logisticsTransferMstID); OnMappingPropertyChanged("LogisticsTransferMstID", old, _logisticsTransferMstID); } }
        }
        /// <summary>
        /// 物流调拨从表ID。此属性 品牌中心和中转仓才有
        /// </summary>
        [ColumnMapping(Name = "LogisticsTransferDtlID")]
        public int? LogisticsTransferDtlID
        {
            get { return _logisticsTransferDtlID; }
            // Plain int with no validation. Null and positive values alike pass straight through
            // to the field.
            set { object old = _logisticsTransferDtlID; _logisticsTransferDtlID = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("LogisticsTransferDtlID", old, _logisticsTransferDtlID); OnMappingPropertyChanged("LogisticsTransferDtlID", old, _logisticsTransferDtlID); } }
        }
        /// <summary>
        /// 保险费
        /// </summary>
        [ColumnMapping(Name = "InsuranceCosts")]
        public decimal? InsuranceCosts
        {
            get { return _insuranceCosts; }
            // Same decimal rule as Weight: equal value with a different scale raises nothing but
            // still replaces the stored number.
            set { object old = _insuranceCosts; _insuranceCosts = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("InsuranceCosts", old, _insuranceCosts); OnMappingPropertyChanged("InsuranceCosts", old, _insuranceCosts); } }
        }
        [ColumnMapping(Name = "AreaID")]
        public int? AreaID
        {
            get { return _areaID; }
            // AreaID, AreaIDPath and AreaNamePath are separate columns. Setting one never rebuilds
            // or clears the other two.
            set { object old = _areaID; _areaID = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("AreaID", old, _areaID); OnMappingPropertyChanged("AreaID", old, _areaID); } }
        }
        [ColumnMapping(Name = "AreaIDPath")]
        public string AreaIDPath
        {
            get { return _areaIDPath; }
            // Stored through SubStr(50); the path text is not parsed or checked against AreaID.
            set { object old = _areaIDPath; _areaIDPath = value.SubStr(50); if (!(value != null && value.Equals(old))) { OnPropertyChanged("AreaIDPath", old, _areaIDPath); OnMappingPropertyChanged("AreaIDPath", old, _areaIDPath); } }
        }
        [ColumnMapping(Name = "AreaNamePath")]
        public string AreaNamePath
        {
            get { return _areaNamePath; }
            // Stored through SubStr(100), twice the length passed for AreaIDPath.
            set { object old = _areaNamePath; _areaNamePath = value.SubStr(100); if (!(value != null && value.Equals(old))) { OnPropertyChanged("AreaNamePath", old, _areaNamePath); OnMappingPropertyChanged("AreaNamePath", old, _areaNamePath); } }
        }
        [ColumnMapping(Name = "Adrress")]
        public string Adrress
        {
            get { return _adrress; }
            // The property keeps the column's spelling Adrress. Renaming it would also require
            // changing the ColumnMapping name and the string literals passed to both change
            // events. Stored through SubStr(200).
            set { object old = _adrress; _adrress = value.SubStr(200); if (!(value != null && value.Equals(old))) { OnPropertyChanged("Adrress", old, _adrress); OnMappingPropertyChanged("Adrress", old, _adrress); } }
        }
        [ColumnMapping(Name = "ZipCode")]
        public string ZipCode
        {
            get { return _zipCode; }
            // Stored through SubStr(10) with no format check.
            set { object old = _zipCode; _zipCode = value.SubStr(10); if (!(value != null && value.Equals(old))) { OnPropertyChanged("ZipCode", old, _zipCode); OnMappingPropertyChanged("ZipCode", old, _zipCode); } }
        }
        [ColumnMapping(Name = "Mobile")]
        public string Mobile
        {
            get { return _mobile; }
            // Stored through SubStr(20); no digit or format validation is done here.
            set { object old = _mobile; _mobile = value.SubStr(20); if (!(value != null && value.Equals(old))) { OnPropertyChanged("Mobile", old, _mobile); OnMappingPropertyChanged("Mobile", old, _mobile); } }
        }
        [ColumnMapping(Name = "Email")]
        public string Email
        {
            get { return _email; }
            // Stored through SubStr(80); the setter does not check the address format.
            set { object old = _email; _email = value.SubStr(80); if (!(value != null && value.Equals(old))) { OnPropertyChanged("Email", old, _email); OnMappingPropertyChanged("Email", old, _email); } }
        }
        [ColumnMapping(Name = "IDCard")]
        public string IDCard
        {
            get { return _iDCard; }
            // Stored through SubStr(30), with no format check.
            set { object old = _iDCard; _iDCard = value.SubStr(30); if (!(value != null && value.Equals(old))) { OnPropertyChanged("IDCard", old, _iDCard); OnMappingPropertyChanged("IDCard", old, _iDCard); } }
        }
        /// <summary>
        /// 购买人身份证，正面图片地址
        /// </summary>
        [ColumnMapping(Name = "IDCardFile")]
        public string IDCardFile
        {
            get { return _iDCardFile; }
            // Stored through SubStr(150); only the path string is kept, and nothing here touches
            // the file it names.
            set { object old = _iDCardFile; _iDCardFile = value.SubStr(150); if (!(value != null && value.Equals(old))) { OnPropertyChanged("IDCardFile", old, _iDCardFile); OnMappingPropertyChanged("IDCardFile", old, _iDCardFile); } }
        }
        [ColumnMapping(Name = "TelNoticeFlag")]
        public bool? TelNoticeFlag
        {
            get { return _telNoticeFlag; }
            // For bool columns, moving from null to false raises both events, because
            // false.Equals(null) is false. Assigning null always raises.
            set { object old = _telNoticeFlag; _telNoticeFlag = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("TelNoticeFlag", old, _telNoticeFlag); OnMappingPropertyChanged("TelNoticeFlag", old, _telNoticeFlag); } }
        }
        /// <summary>
        /// OMS。配送时间类型
        /// </summary>
        [ColumnMapping(Name = "DeliveryTimeType")]
        public byte? DeliveryTimeType
        {
            get { return _deliveryTimeType; }
            // The byte type limits values to 0–255. The setter adds no further restriction.
            set { object old = _deliveryTimeType; _deliveryTimeType = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("DeliveryTimeType", old, _deliveryTimeType); OnMappingPropertyChanged("DeliveryTimeType", old, _deliveryTimeType); } }
        }
        /// <summary>
        /// OMS。备注
        /// </summary>
        [ColumnMapping(Name = "Remarks")]
        public string Remarks
        {
            get { return _remarks; }
            // Stored through SubStr(500), the longest length passed in this class.
            set { object old = _remarks; _remarks = value.SubStr(500); if (!(value != null && value.Equals(old))) { OnPropertyChanged("Remarks", old, _remarks); OnMappingPropertyChanged("Remarks", old, _remarks); } }
        }
        /// <summary>
        /// OMS。第三方支付GUID号
        /// </summary>
        [ColumnMapping(Name = "OrderPayGuiID")]
        public Guid? OrderPayGuiID
        {
            get { return _orderPayGuiID; }
            // Guid equality is by value, so assigning a different Guid instance with the same bits
            // raises nothing.
            set { object old = _orderPayGuiID; _orderPayGuiID = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("OrderPayGuiID", old, _orderPayGuiID); OnMappingPropertyChanged("OrderPayGuiID", old, _orderPayGuiID); } }
        }
        /// <summary>
        /// OMS。付款状态（0：未付款   1：已付款   2：支付异常）
        /// </summary>
        [ColumnMapping(Name = "PayFlag")]
        public short? PayFlag
        {
            get { return _payFlag; }
            // The status codes in the summary are not enforced. Any short value, including
            // negative ones, is stored and reported.
            set { object old = _payFlag; _payFlag = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("PayFlag", old, _payFlag); OnMappingPropertyChanged("PayFlag", old, _payFlag); } }
        }
        /// <summary>
        /// OMS。付款方式名
        /// </summary>
        [ColumnMapping(Name = "PayName")]
        public string PayName
        {
            get { return _payName; }
            // Stored through SubStr(20), independent of PayFlag and OrderPayGuiID.
            set { object old = _payName; _payName = value.SubStr(20); if (!(value != null && value.Equals(old))) { OnPropertyChanged("PayName", old, _payName); OnMappingPropertyChanged("PayName", old, _payName); } }
        }
        /// <summary>
        /// 差额
        /// </summary>
        [ColumnMapping(Name = "Difference")]
        public decimal? Difference
        {
            get { return _difference; }
            // Any decimal, positive, negative or zero, is accepted; nothing here computes it from
            // other amounts.
            set { object old = _difference; _difference = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("Difference", old, _difference); OnMappingPropertyChanged("Difference", old, _difference); } }
        }
        /// <summary>
        /// 订单状态标原。代表的是当前出货单的状态
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public short? StatusFlag
        {
            get { return _statusFlag; }
            // Stored as a raw short with no transition rule. The setter allows moving from any
            // status to any other.
            set { object old = _statusFlag; _statusFlag = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("StatusFlag", old, _statusFlag); OnMappingPropertyChanged("StatusFlag", old, _statusFlag); } }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            // Like the other audit columns below, this is only set by callers. Nothing in this
            // class stamps it on insert.
            set { object old = _createTime; _createTime = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("CreateTime", old, _createTime); OnMappingPropertyChanged("CreateTime", old, _createTime); } }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            // Plain int with no check that the user exists.
            set { object old = _createUser; _createUser = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("CreateUser", old, _createUser); OnMappingPropertyChanged("CreateUser", old, _createUser); } }
        }
        /// <summary>
        /// 最后修改时间
        /// </summary>
        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            get { return _updateTime; }
            // Not updated automatically when other properties change; a caller must assign it.
            set { object old = _updateTime; _updateTime = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("UpdateTime", old, _updateTime); OnMappingPropertyChanged("UpdateTime", old, _updateTime); } }
        }
        /// <summary>
        /// 最后修改人
        /// </summary>
        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
            get { return _updateUser; }
            // Independent of UpdateTime in this class.
            set { object old = _updateUser; _updateUser = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("UpdateUser", old, _updateUser); OnMappingPropertyChanged("UpdateUser", old, _updateUser); } }
        }
        /// <summary>
        /// 删除人
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            // Setting this does not remove the row or change StatusFlag; it only records the value
            // and raises the events.
            set { object old = _deleteUser; _deleteUser = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("DeleteUser", old, _deleteUser); OnMappingPropertyChanged("DeleteUser", old, _deleteUser); } }
        }
        /// <summary>
        /// 删除时间
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            // Independent of DeleteUser; neither is required when the other is set.
            set { object old = _deleteTime; _deleteTime = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("DeleteTime", old, _deleteTime); OnMappingPropertyChanged("DeleteTime", old, _deleteTime); } }
        }
        /// <summary>
        /// 验货条码
        /// </summary>
        [ColumnMapping(Name = "PrintCode")]
        public string PrintCode
        {
            get { return _printCode; }
            // Stored through SubStr(50); ordinal comparison applies.
            set { object old = _printCode; _printCode = value.SubStr(50); if (!(value != null && value.Equals(old))) { OnPropertyChanged("PrintCode", old, _printCode); OnMappingPropertyChanged("PrintCode", old, _printCode); } }
        }
        /// <summary>
        /// 包裹数量。一般订单为1。一票多件订单，为实际件数
        /// </summary>
        [ColumnMapping(Name = "Package")]
        public int? Package
        {
            get { return _package; }
            // No minimum is enforced, so 0 or a negative count is stored as given.
            set { object old = _package; _package = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("Package", old, _package); OnMappingPropertyChanged("Package", old, _package); } }
        }
        /// <summary>
        /// 是否已卷标条码
        /// </summary>
        [ColumnMapping(Name = "PrintFlag")]
        public bool? PrintFlag
        {
            get { return _printFlag; }
            // Independent of PrintCode and PrintSingleDate; setting it changes neither.
            set { object old = _printFlag; _printFlag = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("PrintFlag", old, _printFlag); OnMappingPropertyChanged("PrintFlag", old, _printFlag); } }
        }
        /// <summary>
        /// 渠道ID
        /// </summary>
        [ColumnMapping(Name = "Channel")]
        public int? Channel
        {
            get { return _channel; }
            // Plain int with no lookup; any value is stored and reported.
            set { object old = _channel; _channel = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("Channel", old, _channel); OnMappingPropertyChanged("Channel", old, _channel); } }
        }
        /// <summary>
        /// 是否快速支付。不存在 支付成功，则需要取消物理订单，支付成功，则不允许取消物理订单(目前只有学生特卖在用)
        /// </summary>
        [ColumnMapping(Name = "QuickPayment")]
        public bool? QuickPayment
        {
            get { return _quickPayment; }
            // The setter only records the flag. No cancellation or payment logic runs here.
            set { object old = _quickPayment; _quickPayment = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("QuickPayment", old, _quickPayment); OnMappingPropertyChanged("QuickPayment", old, _quickPayment); } }
        }
        /// <summary>
        /// 工号
        /// </summary>
        [ColumnMapping(Name = "JobNum")]
        public string JobNum
        {
            get { return _jobNum; }
            // Stored through SubStr(10), the same length passed for ZipCode.
            set { object old = _jobNum; _jobNum = value.SubStr(10); if (!(value != null && value.Equals(old))) { OnPropertyChanged("JobNum", old, _jobNum); OnMappingPropertyChanged("JobNum", old, _jobNum); } }
        }
        /// <summary>
        /// 合并装箱波次单后，回写波次单数量
        /// </summary>
        [ColumnMapping(Name = "FromMstCount")]
        public int? FromMstCount
        {
            get { return _fromMstCount; }
            // Not compared with FromMstSZCount here; the two counts can disagree.
            set { object old = _fromMstCount; _fromMstCount = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("FromMstCount", old, _fromMstCount); OnMappingPropertyChanged("FromMstCount", old, _fromMstCount); } }
        }
        /// <summary>
        /// 波次单实际装箱数量
        /// </summary>
        [ColumnMapping(Name = "FromMstSZCount")]
        public int? FromMstSZCount
        {
            get { return _fromMstSZCount; }
            // Set independently; nothing here derives it from FromMstCount or Package.
            set { object old = _fromMstSZCount; _fromMstSZCount = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("FromMstSZCount", old, _fromMstSZCount); OnMappingPropertyChanged("FromMstSZCount", old, _fromMstSZCount); } }
        }
        /// <summary>
        /// PO单 外部导入的出货单使用。WMS需要打出此条码 用于验货
        /// </summary>
        [ColumnMapping(Name = "ExternalCode")]
        public string ExternalCode
        {
            get { return _externalCode; }
            // Stored through SubStr(50); the setter does not generate or check it.
            set { object old = _externalCode; _externalCode = value.SubStr(50); if (!(value != null && value.Equals(old))) { OnPropertyChanged("ExternalCode", old, _externalCode); OnMappingPropertyChanged("ExternalCode", old, _externalCode); } }
        }
        /// <summary>
        /// 是否验货完成：0：未验完   1：已验完。 OWMS。打印完成的出货单，是否完成验货
        /// </summary>
        [ColumnMapping(Name = "IsFinish")]
        public bool? IsFinish
        {
            get { return _isFinish; }
            // Independent of PrintFlag. Completion is whatever a caller assigns, including null.
            set { object old = _isFinish; _isFinish = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("IsFinish", old, _isFinish); OnMappingPropertyChanged("IsFinish", old, _isFinish); } }
        }
        /// <summary>
        /// 获取面单的时间
        /// </summary>
        [ColumnMapping(Name = "PrintSingleDate")]
        public DateTime? PrintSingleDate
        {
            get { return _printSingleDate; }
            // The same DateTime rule as WarehouseOutTime applies: equal ticks with a different
            // Kind raise nothing.
            set { object old = _printSingleDate; _printSingleDate = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("PrintSingleDate", old, _printSingleDate); OnMappingPropertyChanged("PrintSingleDate", old, _printSingleDate); } }
        }
        /// <summary>
        /// 购买人身份证，反面图片地址
        /// </summary>
        [ColumnMapping(Name = "IDCardFileOther")]
        public string IDCardFileOther
        {
            get { return _iDCardFileOther; }
            // Stored through SubStr(150), matching IDCardFile; the two paths are set separately.
            set { object old = _iDCardFileOther; _iDCardFileOther = value.SubStr(150); if (!(value != null && value.Equals(old))) { OnPropertyChanged("IDCardFileOther", old, _iDCardFileOther); OnMappingPropertyChanged("IDCardFileOther", old, _iDCardFileOther); } }
        }
        /// <summary>
        /// 获取巴枪发送尺寸时产生的因子代码。此字段和OWMS_OutPackageMaterial.DimensionCode关联
        /// </summary>
        [ColumnMapping(Name = "DimensionCode")]
        public string DimensionCode
        {
            get { return _dimensionCode; }
            // Stored through SubStr(20). Nothing in this class checks that a matching row exists
            // elsewhere.
            set { object old = _dimensionCode; _dimensionCode = value.SubStr(20); if (!(value != null && value.Equals(old))) { OnPropertyChanged("DimensionCode", old, _dimensionCode); OnMappingPropertyChanged("DimensionCode", old, _dimensionCode); } }
        }
        /// <summary>
        /// 是否身份证已上传，0：未使用 1：待审核  2：已审核 -1：异常
        /// </summary>
        [ColumnMapping(Name = "IDStatusFlag")]
        public int? IDStatusFlag
        {
            get { return _iDStatusFlag; }
            // The int type allows the documented -1 as well as any other value. The codes are not
            // enforced by the setter.
            set { object old = _iDStatusFlag; _iDStatusFlag = value; if (!(value != null && value.Equals(old))) { OnPropertyChanged("IDStatusFlag", old, _iDStatusFlag); OnMappingPropertyChanged("IDStatusFlag", old, _iDStatusFlag); } }
        }
        #endregion
    }
}
