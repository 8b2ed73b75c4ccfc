/*
 * Carries one waybill record as a flat set of nullable values. These cover identifiers and codes,
 * sizes and units, payment and status flags, declared goods, per-warehouse intake users and times,
 * and receiver and sender contact data. The class derives from BaseEntity and is marked
 * [Serializable] and tagged with the TableMapping name Tst_TransportHKNotOnChelf, so loading,
 * saving and serializing happen outside it. Each property only returns or replaces its private
 * field, with no validation, defaults or cross-field rules, so any value may be null and setters
 * may be called in any order.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.ViewEntity
{
    /// <summary>
    /// 运送确认未入库模块 -> 运单表
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_TransportHKNotOnChelf")]
    public class Tst_TransportHKNotOnChelf : BaseEntity
    {
        /// <summary>
        /// Every backing field is a reference or nullable type, so a fresh instance reports null
        /// for every property until something fills it. Because the class is [Serializable],
        /// field-based serialization writes these private fields by name, and renaming one changes
        /// that serialized form.
        /// </summary>
        private long? transportFormMstID;
        private string transportFormMstCode;
        private Guid? transportFormMstGuid;
        private string transportFormName;
        private int? deliveryOrderMstID;
        private int? vWarehouseID;
        private int? logisticsID;
        private string deliveryCode;
        private string userCode;
        private string userRemark;
        /// <summary>
        /// The weight is a decimal?, but the volume just below is a string. Any arithmetic on
        /// volume has to parse it first, and nothing here checks its format.
        /// </summary>
        private decimal? weight;
        private string volume;
        private decimal? totalWeight;
        /// <summary>
        /// These unit values are int? codes stored beside the measures. Weight and TotalWeight are
        /// never converted with them here, so a reader has to apply the units itself.
        /// </summary>
        private int? lengthUnit;
        private int? weightUnit;
        private string addedServices;
        private string otherAddedServices;
        private string transportOrderCode;
        /// <summary>
        /// First of four warehouse intake pairs (OS, SZ, USA, HK), each a DateTime? time and an
        /// int? user ID. Every pair is set independently, so a time can be present while its user
        /// is null, or the reverse.
        /// </summary>
        private DateTime? oSWarehouseInTime;
        private int? oSWarehouseInUser;
        private int? logisticsTransferMstID;
        /// <summary>
        /// Like every bool? flag in this class, null is a third state: OutFlag == true treats an
        /// unset value as false, while OutFlag.Value throws InvalidOperationException when it is
        /// null.
        /// </summary>
        private bool? changeFlag;
        private bool? outFlag;
        private string remarks;
        /// <summary>
        /// Declared short? here but int? in Tst_TransportFrontMyOrderList, so moving PayFlag from
        /// that class into this one needs an explicit (short?) cast. statusFlag below is short? in
        /// both classes and copies without one.
        /// </summary>
        private short? payFlag;
        private string payName;
        private short? statusFlag;
        /// <summary>
        /// The create, update and delete audit values are never filled automatically by this class;
        /// each time and user ID stays null unless the caller or the data source assigns it.
        /// </summary>
        private DateTime? createTime;
        private int? createUser;
        private DateTime? updateTime;
        private int? updateUser;
        private int? deleteUser;
        private DateTime? deleteTime;
        private string externalCode;
        private bool? finishKey;
        private string storageCode;
        private int? package;
        private string storeCode;
        private string channelCode;
        private bool? quickPayment;
        private int? addressID;
        private bool? checkFlag;
        /// <summary>
        /// Stored beside logisticsTransferMstID but read and written independently; setting one
        /// never changes the other.
        /// </summary>
        private int? logisticsTransferDtlID;
        private DateTime? sZWarehouseInTime;
        private int? sZWarehouseInUser;
        private int? transportMode;
        private int? checkUser;
        private DateTime? checkTime;
        private DateTime? storeTime;
        private bool? indemnity;
        private string catalogNameEXR;
        /// <summary>
        /// The declared count is int? and the declared total is decimal?, and no per-item price is
        /// derived here. A count of 4 with a total of 100 gives 25 each only if a caller divides.
        /// ProductPirceEXR must be referred to exactly as spelled.
        /// </summary>
        private string productNameEXR;
        private int? productNumEXR;
        private decimal? productPirceEXR;
        /// <summary>
        /// Held as short?, not bool? like the flags around it, so it can carry more than two
        /// values. Compare it with specific numbers rather than treating it as true or false.
        /// </summary>
        private short? returnFlag;
        private bool? isMerger;
        private DateTime? uSAWarehouseInTime;
        private int? uSAWarehouseInUser;
        private string remark;
        private bool? transportLocus;
        private bool? isIssue;
        private bool? hasInsure;
        /// <summary>
        /// Held as a string, not bool?, so callers read it as text rather than as a flag.
        /// </summary>
        private string otherChannel;
        /// <summary>
        /// Receiver and sender names, addresses, phone numbers and post code are free strings with
        /// no format or length checks. mobile and postCode keep whatever characters are assigned.
        /// </summary>
        private string trueName;
        private string addressInfo;
        private string areaNamePath;
        private string mobile;
        private string postCode;
        private string senderName;
        private string senderAddress;
        private string senderMobile;
        private int? hKWarehouseInUser;
        private DateTime? hKWarehouseInTime;
        /// <summary>
        /// 主键
        /// </summary>		
        public long? TransportFormMstID
        {
            // Declared long?, like TransportFormMstID in Tst_TransportFrontMyOrderList, so values
            // from the two classes compare directly. Assigning it to an int needs an explicit cast
            // that cannot keep values above int.MaxValue.
            get { return transportFormMstID; }
            set { transportFormMstID = value; }
        }
        /// <summary>
        /// 单号
        /// </summary>		
        public string TransportFormMstCode
        {
            get { return transportFormMstCode; }
            set { transportFormMstCode = value; }
        }
        /// <summary>
        /// Guid
        /// </summary>		
        public Guid? TransportFormMstGuid
        {
            get { return transportFormMstGuid; }
            set { transportFormMstGuid = value; }
        }
        /// <summary>
        /// 包裹名称
        /// </summary>		
        public string TransportFormName
        {
            get { return transportFormName; }
            set { transportFormName = value; }
        }
        /// <summary>
        /// 转单主ID
        /// </summary>		
        public int? DeliveryOrderMstID
        {
            get { return deliveryOrderMstID; }
            set { deliveryOrderMstID = value; }
        }
        /// <summary>
        /// 本仓ID
        /// </summary>		
        public int? VWarehouseID
        {
            get { return vWarehouseID; }
            set { vWarehouseID = value; }
        }
        /// <summary>
        /// 物流ID
        /// </summary>		
        public int? LogisticsID
        {
            get { return logisticsID; }
            set { logisticsID = value; }
        }
        /// <summary>
        /// 运单号
        /// </summary>		
        public string DeliveryCode
        {
            get { return deliveryCode; }
            set { deliveryCode = value; }
        }
        /// <summary>
        /// 包裹单号
        /// </summary>		
        public string UserCode
        {
            get { return userCode; }
            set { userCode = value; }
        }
        /// <summary>
        /// 包裹备注
        /// </summary>		
        public string UserRemark
        {
            get { return userRemark; }
            set { userRemark = value; }
        }
        /// <summary>
        /// 重量
        /// </summary>		
        public decimal? Weight
        {
            get { return weight; }
            set { weight = value; }
        }
        /// <summary>
        /// 体积
        /// </summary>		
        public string Volume
        {
            get { return volume; }
            set { volume = value; }
        }
        /// <summary>
        /// 材积或者实重
        /// </summary>		
        public decimal? TotalWeight
        {
            // A separate field from Weight and Volume; nothing here computes it from them, so it
            // holds only what was assigned.
            get { return totalWeight; }
            set { totalWeight = value; }
        }
        /// <summary>
        /// 长度单位
        /// </summary>		
        public int? LengthUnit
        {
            get { return lengthUnit; }
            set { lengthUnit = value; }
        }
        /// <summary>
        /// 重量单位
        /// </summary>		
        public int? WeightUnit
        {
            get { return weightUnit; }
            set { weightUnit = value; }
        }
        /// <summary>
        /// 增值服务
        /// </summary>		
        public string AddedServices
        {
            get { return addedServices; }
            set { addedServices = value; }
        }
        /// <summary>
        /// 其他增值服务
        /// </summary>		
        public string OtherAddedServices
        {
            get { return otherAddedServices; }
            set { otherAddedServices = value; }
        }
        /// <summary>
        /// 运单号
        /// </summary>		
        public string TransportOrderCode
        {
            get { return transportOrderCode; }
            set { transportOrderCode = value; }
        }
        /// <summary>
        /// 国外仓入库时间
        /// </summary>		
        public DateTime? OSWarehouseInTime
        {
            get { return oSWarehouseInTime; }
            set { oSWarehouseInTime = value; }
        }
        /// <summary>
        /// 国外仓入库用户
        /// </summary>		
        public int? OSWarehouseInUser
        {
            get { return oSWarehouseInUser; }
            set { oSWarehouseInUser = value; }
        }
        /// <summary>
        /// 物流转单明细
        /// </summary>		
        public int? LogisticsTransferMstID
        {
            get { return logisticsTransferMstID; }
            set { logisticsTransferMstID = value; }
        }
        /// <summary>
        /// 增值服务标识
        /// </summary>		
        public bool? ChangeFlag
        {
            get { return changeFlag; }
            set { changeFlag = value; }
        }
        /// <summary>
        /// 出库标识
        /// </summary>		
        public bool? OutFlag
        {
            get { return outFlag; }
            set { outFlag = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>		
        public string Remarks
        {
            get { return remarks; }
            set { remarks = value; }
        }
        /// <summary>
        /// 付款标记
        /// </summary>		
        public short? PayFlag
        {
            get { return payFlag; }
            set { payFlag = value; }
        }
        /// <summary>
        /// 付款方式
        /// </summary>		
        public string PayName
        {
            get { return payName; }
            set { payName = value; }
        }
        /// <summary>
        /// 运单状态
        /// </summary>		
        public short? StatusFlag
        {
            get { return statusFlag; }
            set { statusFlag = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>		
        public DateTime? CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        /// <summary>
        /// 创建人ID
        /// </summary>		
        public int? CreateUser
        {
            get { return createUser; }
            set { createUser = value; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>		
        public DateTime? UpdateTime
        {
            get { return updateTime; }
            set { updateTime = value; }
        }
        /// <summary>
        /// 修改用户Id
        /// </summary>		
        public int? UpdateUser
        {
            get { return updateUser; }
            set { updateUser = value; }
        }
        /// <summary>
        /// 删除用户ID
        /// </summary>		
        public int? DeleteUser
        {
            get { return deleteUser; }
            set { deleteUser = value; }
        }
        /// <summary>
        /// 删除时间
        /// </summary>		
        public DateTime? DeleteTime
        {
            get { return deleteTime; }
            set { deleteTime = value; }
        }
        /// <summary>
        /// 外部代码
        /// </summary>		
        public string ExternalCode
        {
            get { return externalCode; }
            set { externalCode = value; }
        }
        /// <summary>
        /// 包裹结清状态
        /// </summary>		
        public bool? FinishKey
        {
            get { return finishKey; }
            set { finishKey = value; }
        }
        /// <summary>
        /// 存储区代码
        /// </summary>		
        public string StorageCode
        {
            get { return storageCode; }
            set { storageCode = value; }
        }
        /// <summary>
        /// 包装方式
        /// </summary>		
        public int? Package
        {
            get { return package; }
            set { package = value; }
        }
        /// <summary>
        /// 仓库代码
        /// </summary>		
        public string StoreCode
        {
            get { return storeCode; }
            set { storeCode = value; }
        }
        /// <summary>
        /// 渠道代码
        /// </summary>		
        public string ChannelCode
        {
            get { return channelCode; }
            set { channelCode = value; }
        }
        /// <summary>
        /// 是否快捷支付
        /// </summary>		
        public bool? QuickPayment
        {
            get { return quickPayment; }
            set { quickPayment = value; }
        }
        /// <summary>
        /// 地址ID
        /// </summary>		
        public int? AddressID
        {
            get { return addressID; }
            set { addressID = value; }
        }
        /// <summary>
        /// 是否查验
        /// </summary>		
        public bool? CheckFlag
        {
            get { return checkFlag; }
            set { checkFlag = value; }
        }
        /// <summary>
        /// 物流转单明细ID
        /// </summary>		
        public int? LogisticsTransferDtlID
        {
            get { return logisticsTransferDtlID; }
            set { logisticsTransferDtlID = value; }
        }
        /// <summary>
        /// 国内仓入库时间
        /// </summary>		
        public DateTime? SZWarehouseInTime
        {
            get { return sZWarehouseInTime; }
            set { sZWarehouseInTime = value; }
        }
        /// <summary>
        /// 国内仓入库人员ID
        /// </summary>		
        public int? SZWarehouseInUser
        {
            get { return sZWarehouseInUser; }
            set { sZWarehouseInUser = value; }
        }
        /// <summary>
        /// 配送方式
        /// </summary>		
        public int? TransportMode
        {
            get { return transportMode; }
            set { transportMode = value; }
        }
        /// <summary>
        /// 查验人
        /// </summary>		
        public int? CheckUser
        {
            get { return checkUser; }
            set { checkUser = value; }
        }
        /// <summary>
        /// 查验时间
        /// </summary>		
        public DateTime? CheckTime
        {
            get { return checkTime; }
            set { checkTime = value; }
        }
        /// <summary>
        /// 入库时间
        /// </summary>		
        public DateTime? StoreTime
        {
            get { return storeTime; }
            set { storeTime = value; }
        }
        /// <summary>
        /// 遗失破损赔偿
        /// </summary>		
        public bool? Indemnity
        {
            get { return indemnity; }
            set { indemnity = value; }
        }
        /// <summary>
        /// 申报类别
        /// </summary>		
        public string CatalogNameEXR
        {
            get { return catalogNameEXR; }
            set { catalogNameEXR = value; }
        }
        /// <summary>
        /// 申报产品
        /// </summary>		
        public string ProductNameEXR
        {
            get { return productNameEXR; }
            set { productNameEXR = value; }
        }
        /// <summary>
        /// 申报总数量
        /// </summary>		
        public int? ProductNumEXR
        {
            get { return productNumEXR; }
            set { productNumEXR = value; }
        }
        /// <summary>
        /// 申报总额
        /// </summary>		
        public decimal? ProductPirceEXR
        {
            get { return productPirceEXR; }
            set { productPirceEXR = value; }
        }
        /// <summary>
        /// 退件标识 
        /// </summary>		
        public short? ReturnFlag
        {
            get { return returnFlag; }
            set { returnFlag = value; }
        }
        /// <summary>
        /// 是否合箱运单
        /// </summary>		
        public bool? IsMerger
        {
            get { return isMerger; }
            set { isMerger = value; }
        }
        /// <summary>
        /// USA入库时间
        /// </summary>		
        public DateTime? USAWarehouseInTime
        {
            get { return uSAWarehouseInTime; }
            set { uSAWarehouseInTime = value; }
        }
        /// <summary>
        /// USA仓入库用户
        /// </summary>		
        public int? USAWarehouseInUser
        {
            get { return uSAWarehouseInUser; }
            set { uSAWarehouseInUser = value; }
        }
        /// <summary>
        /// Separate from Remarks above: the two names differ only by the trailing s and read
        /// different fields, so setting one leaves the other as it was.
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>
        /// 灰度发布
        /// </summary>		
        public bool? TransportLocus
        {
            get { return transportLocus; }
            set { transportLocus = value; }
        }
        /// <summary>
        /// 取消物流异常
        /// </summary>		
        public bool? IsIssue
        {
            get { return isIssue; }
            set { isIssue = value; }
        }
        /// <summary>
        /// 增值保费
        /// </summary>		
        public bool? HasInsure
        {
            get { return hasInsure; }
            set { hasInsure = value; }
        }
        /// <summary>
        /// 是否有第三方渠道
        /// </summary>		
        public string OtherChannel
        {
            get { return otherChannel; }
            set { otherChannel = value; }
        }
        /// <summary>
        /// 包裹收货人信息
        /// </summary>		
        public string TrueName
        {
            get { return trueName; }
            set { trueName = value; }
        }
        /// <summary>
        /// 包收货信息
        /// </summary>		
        public string AddressInfo
        {
            get { return addressInfo; }
            set { addressInfo = value; }
        }
        /// <summary>
        /// 包裹停留地址路线描述
        /// </summary>		
        public string AreaNamePath
        {
            get { return areaNamePath; }
            set { areaNamePath = value; }
        }
        /// <summary>
        /// 包收获人手机号
        /// </summary>		
        public string Mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }
        /// <summary>
        /// 邮编
        /// </summary>		
        public string PostCode
        {
            get { return postCode; }
            set { postCode = value; }
        }
        /// <summary>
        /// 发件人
        /// </summary>		
        public string SenderName
        {
            get { return senderName; }
            set { senderName = value; }
        }
        /// <summary>
        /// 发件人地址
        /// </summary>		
        public string SenderAddress
        {
            get { return senderAddress; }
            set { senderAddress = value; }
        }
        /// <summary>
        /// 发件人手机
        /// </summary>		
        public string SenderMobile
        {
            get { return senderMobile; }
            set { senderMobile = value; }
        }
        /// <summary>
        /// 港仓入库人员ID
        /// </summary>		
        public int? HKWarehouseInUser
        {
            get { return hKWarehouseInUser; }
            set { hKWarehouseInUser = value; }
        }
        /// <summary>
        /// 港仓入库时间
        /// </summary>		
        public DateTime? HKWarehouseInTime
        {
            // Last of the four intake pairs. Like the others, it has no link to HKWarehouseInUser
            // above, which Tst_TransportFrontMyOrderList also declares as int?.
            get { return hKWarehouseInTime; }
            set { hKWarehouseInTime = value; }
        }

    }
}
