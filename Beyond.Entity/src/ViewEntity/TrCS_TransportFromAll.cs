/*
 * Holds one row of the transfer-order query named in TableMapping as serializable data with no
 * behaviour of its own. Each private field backs one public property: the getter returns the field
 * and the setter overwrites it. No state is shared beyond each instance's own fields, and no call
 * order is needed. Every field is a nullable value type or a string, so anything never assigned
 * reads as null rather than 0 or false. No property checks, converts or derives another, so
 * keeping related fields consistent is up to whoever fills the object.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    #region TrCS_TransportFromAll

    /// <summary>
    /// CS转单查询实体类。
    /// </summary>
    [Serializable]
    [TableMapping(Name = "TrCS_TransportFromAll")]
    public class TrCS_TransportFromAll : BaseEntity
    {
        #region 属性变量
        /// <summary>
        /// 转单标识
        /// </summary>
        private long? transportFormMstID;

        /// <summary>
        /// 海外快递运单号
        /// </summary>
        private string osDeliveryCode;

        /// <summary>
        /// 海外快递ID
        /// </summary>
        private int? osDeliveryID;

        /// <summary>
        /// 增值服务
        /// </summary>
        private string addedServices;

        /// <summary>
        /// 货品数量
        /// </summary>
        private int? productNumEXR;

        /// <summary>
        /// 付款
        /// </summary>
        private short? payFlag;

        /// <summary>
        /// 仓库ID
        /// </summary>
        private int? warehouseID;

        /// <summary>
        /// 用户备注
        /// </summary>
        private string userRemark;

        /// <summary>
        /// 用户编号
        /// </summary>
        private string userCode;

        /// <summary>
        /// 单据编号
        /// </summary>
        private string externalCode;

        /// <summary>
        /// 状态
        /// </summary>
        private short? statusFlag;

        /// <summary>
        /// 货品名称
        /// </summary>
        private string productNameEXR;

        /// <summary>
        /// 渠道
        /// </summary>
        private string channelCode;

        /// <summary>
        /// 海外入库操作员
        /// </summary>
        private int? foreignWarehouseInUser;

        /// <summary>
        /// 赔偿标志
        /// </summary>
        private short? indemnityFlag;

        /// <summary>
        /// 备注
        /// </summary>
        private string remarks;

        /// <summary>
        /// 海外仓库编码
        /// </summary>
        private string foreignStoreCode;

        /// <summary>
        /// 删除用户ID
        /// </summary>
        private int? deleteUser;

        /// <summary>
        /// 其他货品名称
        /// </summary>
        private string catalogNameEXR;

        /// <summary>
        /// 转单ID
        /// </summary>
        private int? logisticsTransferMstID;

        /// <summary>
        /// 转单编号
        /// </summary>
        private string transportOrderCode;

        /// <summary>
        /// 其他渠道
        /// </summary>
        private string otherChannel;

        /// <summary>
        /// 香港仓库入库时间
        /// </summary>
        private DateTime? hkWarehouseInTime;

        /// <summary>
        /// 香港转单操作员
        /// </summary>
        private int? hkWarehouseInUser;

        /// <summary>
        /// 海外仓库入库时间
        /// </summary>
        private DateTime? foreignWarehouseInTime;

        /// <summary>
        /// 重量
        /// </summary>
        private decimal? weight;

        /// <summary>
        /// 是否退单
        /// </summary>
        private short? returnFlag;

        /// <summary>
        /// 有无合单
        /// </summary>
        private bool? isMerger;

        /// <summary>
        /// 转单订单ID
        /// </summary>
        private long? transportOrderID;

        /// <summary>
        /// 货品价值
        /// </summary>
        private decimal? productPriceEXR;

        /// <summary>
        /// 创建人
        /// </summary>
        private int? createUser;

        /// <summary>
        /// 最后一级发货
        /// </summary>
        private int? logisticsTransferDtlID;

        /// <summary>
        /// 转单订购名称
        /// </summary>
        private string transportFormName;

        /// <summary>
        /// 旺旺ID
        /// </summary>
        private string wangWangID;

        /// <summary>
        /// 国内物流单号
        /// </summary>
        private string osDeliveryCodeEx;

        /// <summary>
        /// 国内下架操作员
        /// </summary>
        private int? domesticOffShelfUser;

        /// <summary>
        /// 海外上架操作员
        /// </summary>
        private int? foreignShelvesUser;

        /// <summary>
        /// 深圳入库操作员
        /// </summary>
        private int? szWarehouseInUser;

        /// <summary>
        /// 深圳入库时间
        /// </summary>
        private DateTime? szWarehouseInTime;

        /// <summary>
        /// 海外拣货操作员
        /// </summary>
        private int? foreignCheckUser;

        /// <summary>
        /// 创建时间
        /// </summary>
        private DateTime? createTime;

        /// <summary>
        /// 商品集
        /// </summary>
        private string productIDS;

        /// <summary>
        /// 收费类型
        /// </summary>
        private short? feeType;

        /// <summary>
        /// 订购单号
        /// </summary>
        private int? orderForm;

        /// <summary>
        /// 重量单位
        /// </summary>
        private int? weightUnit;

        /// <summary>
        /// 长度单位
        /// </summary>
        private int? lengthUnit;

        /// <summary>
        /// 总重量
        /// </summary>
        private decimal? totalWeight;

        /// <summary>
        /// 体积
        /// </summary>
        private string volume;

        /// <summary>
        /// 更新用户ID
        /// </summary>
        private int? updateUser;

        /// <summary>
        /// 收件人姓名
        /// </summary>
        private string trueName;

        /// <summary>
        /// 手机
        /// </summary>
        private string mobile;

        /// <summary>
        /// N倍配货
        /// </summary>
        private int? expr1;

        /// <summary>
        /// 是否弃件0非弃件1弃件
        /// </summary>
        private int? derelictionFlag;

        /// <summary>
        /// 淘宝物流ID
        /// </summary>
        private string taobaoLogisticsID;

        /// <summary>
        /// 交易订单ID
        /// </summary>
        private long? tradeOrderID;
        #endregion

        #region 构造方法
        /// <summary>
        /// <para>功能描述：构造转单查询实体类实例。</para>
        /// </summary>
        public TrCS_TransportFromAll()
        {
        }

        #endregion

        #region 公共属性
        /// <summary>
        /// 转单标识
        /// </summary>
        public long? TransportFormMstID
        {
            // Returns the stored value unchanged. A fresh instance yields null here, because the
            // constructor assigns nothing and nullable fields default to null.
            get
            {
                return transportFormMstID;
            }
            set
            {
                // This ID is stored as long?, while LogisticsTransferMstID below is int?. Copying
                // one into the other needs an explicit cast, and a value above 2147483647 cannot
                // fit the narrower type.
                transportFormMstID = value;
            }
        }
        /// <summary>
        /// 海外快递运单号
        /// </summary>
        public string OSDeliveryCode
        {
            get
            {
                // Hands back the same string reference that was set. Strings are immutable, so a
                // caller cannot change the stored text through the returned value.
                return osDeliveryCode;
            }
            set
            {
                // No trimming, length check or empty-string handling happens here, so an empty
                // string and null stay distinct to any caller that compares them.
                osDeliveryCode = value;
            }
        }
        /// <summary>
        /// 海外快递ID
        /// </summary>
        public int? OSDeliveryID
        {
            get
            {
                return osDeliveryID;
            }
            set
            {
                // Accepts any int or null, including zero or negative numbers. Nothing here ties
                // this ID to OSDeliveryCode, so the two can hold unrelated values.
                osDeliveryID = value;
            }
        }
        /// <summary>
        /// 增值服务
        /// </summary>
        public string AddedServices
        {
            get
            {
                return addedServices;
            }
            set
            {
                addedServices = value;
            }
        }
        /// <summary>
        /// 货品数量
        /// </summary>
        public int? ProductNumEXR
        {
            get
            {
                return productNumEXR;
            }
            set
            {
                // Null and 0 are different states. Arithmetic with lifted operators carries null
                // through: ProductNumEXR * 2 is null when the field is unset and 6 when it is set
                // to 3.
                productNumEXR = value;
            }
        }
        /// <summary>
        /// 付款
        /// </summary>
        public short? PayFlag
        {
            get
            {
                return payFlag;
            }
            set
            {
                // short? limits the flag to -32768..32767, and assigning from an int needs a cast.
                // An unchecked cast of 40000 wraps to -25536.
                payFlag = value;
            }
        }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public int? WarehouseID
        {
            get
            {
                return warehouseID;
            }
            set
            {
                warehouseID = value;
            }
        }
        /// <summary>
        /// 用户备注
        /// </summary>
        public string UserRemark
        {
            get
            {
                return userRemark;
            }
            set
            {
                // UserRemark and Remarks are separate fields, and setting one leaves the other
                // untouched.
                userRemark = value;
            }
        }
        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserCode
        {
            get
            {
                return userCode;
            }
            set
            {
                userCode = value;
            }
        }
        /// <summary>
        /// 单据编号
        /// </summary>
        public string ExternalCode
        {
            get
            {
                return externalCode;
            }
            set
            {
                externalCode = value;
            }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public short? StatusFlag
        {
            get
            {
                return statusFlag;
            }
            set
            {
                // Codes are stored as raw short numbers with no enum or range check, so any short
                // value or null is accepted.
                statusFlag = value;
            }
        }
        /// <summary>
        /// 货品名称
        /// </summary>
        public string ProductNameEXR
        {
            get
            {
                return productNameEXR;
            }
            set
            {
                productNameEXR = value;
            }
        }
        /// <summary>
        /// 渠道
        /// </summary>
        public string ChannelCode
        {
            get
            {
                return channelCode;
            }
            set
            {
                // ChannelCode and OtherChannel are stored independently. Nothing here requires one
                // to be empty when the other is set.
                channelCode = value;
            }
        }
        /// <summary>
        /// 海外入库操作员
        /// </summary>
        public int? ForeignWarehouseInUser
        {
            get
            {
                return foreignWarehouseInUser;
            }
            set
            {
                // Holds a numeric user ID with no lookup behind it, like the other operator
                // properties in this class. Null means no operator was assigned on this instance.
                foreignWarehouseInUser = value;
            }
        }
        /// <summary>
        /// 赔偿标志
        /// </summary>
        public short? IndemnityFlag
        {
            get
            {
                return indemnityFlag;
            }
            set
            {
                // Stored as given, like the other short? flags, with no check against a set of
                // allowed codes.
                indemnityFlag = value;
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks
        {
            get
            {
                return remarks;
            }
            set
            {
                remarks = value;
            }
        }
        /// <summary>
        /// 海外仓库编码
        /// </summary>
        public string ForeignStoreCode
        {
            get
            {
                return foreignStoreCode;
            }
            set
            {
                foreignStoreCode = value;
            }
        }
        /// <summary>
        /// 删除用户ID
        /// </summary>
        public int? DeleteUser
        {
            get
            {
                return deleteUser;
            }
            set
            {
                // Only stores the ID. Setting it does not remove, hide or otherwise mark the
                // object.
                deleteUser = value;
            }
        }
        /// <summary>
        /// 其他货品名称
        /// </summary>
        public string CatalogNameEXR
        {
            get
            {
                return catalogNameEXR;
            }
            set
            {
                catalogNameEXR = value;
            }
        }
        /// <summary>
        /// 转单ID
        /// </summary>
        public int? LogisticsTransferMstID
        {
            get
            {
                return logisticsTransferMstID;
            }
            set
            {
                // This ID is int?, unlike the long? TransportFormMstID. A long assigned here must
                // be cast, and the cast fails or wraps for values beyond the int range.
                logisticsTransferMstID = value;
            }
        }
        /// <summary>
        /// 转单编号
        /// </summary>
        public string TransportOrderCode
        {
            get
            {
                return transportOrderCode;
            }
            set
            {
                transportOrderCode = value;
            }
        }
        /// <summary>
        /// 其他渠道
        /// </summary>
        public string OtherChannel
        {
            get
            {
                return otherChannel;
            }
            set
            {
                // Free text kept apart from ChannelCode, with no rule linking the two.
                otherChannel = value;
            }
        }
        /// <summary>
        /// 香港仓库入库时间
        /// </summary>
        public DateTime? HKWarehouseInTime
        {
            get
            {
                return hkWarehouseInTime;
            }
            set
            {
                // The DateTime is stored with whatever Kind it carries. No conversion to local or
                // UTC time is done, so the warehouse timestamps can hold mixed kinds.
                hkWarehouseInTime = value;
            }
        }
        /// <summary>
        /// 香港转单操作员
        /// </summary>
        public int? HKWarehouseInUser
        {
            get
            {
                return hkWarehouseInUser;
            }
            set
            {
                hkWarehouseInUser = value;
            }
        }
        /// <summary>
        /// 海外仓库入库时间
        /// </summary>
        public DateTime? ForeignWarehouseInTime
        {
            get
            {
                return foreignWarehouseInTime;
            }
            set
            {
                // No order is enforced between the warehouse-in times. Lifted comparisons return
                // false when either side is null, so HKWarehouseInTime < ForeignWarehouseInTime is
                // false if either one is unset.
                foreignWarehouseInTime = value;
            }
        }
        /// <summary>
        /// 重量
        /// </summary>
        public decimal? Weight
        {
            get
            {
                return weight;
            }
            set
            {
                // decimal? keeps the exact value given, with no rounding or unit conversion.
                // WeightUnit is a separate field and is not consulted here.
                weight = value;
            }
        }
        /// <summary>
        /// 是否退单
        /// </summary>
        public short? ReturnFlag
        {
            get
            {
                return returnFlag;
            }
            set
            {
                // Stored as a raw short? code. Null is a third state beside whatever values
                // callers use.
                returnFlag = value;
            }
        }
        /// <summary>
        /// 有无合单
        /// </summary>
        public bool? IsMerger
        {
            get
            {
                return isMerger;
            }
            set
            {
                // Holds one of three states: true, false or null. A test like IsMerger == true
                // treats null the same as false, while IsMerger.Value throws
                // InvalidOperationException when the field is null.
                isMerger = value;
            }
        }
        /// <summary>
        /// 转单订单ID
        /// </summary>
        public long? TransportOrderID
        {
            get
            {
                return transportOrderID;
            }
            set
            {
                // long? like TransportFormMstID, so it can hold IDs beyond the int range.
                transportOrderID = value;
            }
        }
        /// <summary>
        /// 货品价值
        /// </summary>
        public decimal? ProductPriceEXR
        {
            get
            {
                return productPriceEXR;
            }
            set
            {
                // Stored exactly as given, with no currency or rounding applied. Summing prices
                // over several rows with lifted + gives null if any one is null: 12.5 + null is
                // null.
                productPriceEXR = value;
            }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public int? CreateUser
        {
            get
            {
                return createUser;
            }
            set
            {
                createUser = value;
            }
        }
        /// <summary>
        /// 最后一级发货
        /// </summary>
        public int? LogisticsTransferDtlID
        {
            get
            {
                return logisticsTransferDtlID;
            }
            set
            {
                // Kept as int? and independent of LogisticsTransferMstID. No parent and child
                // relation between the two is checked here.
                logisticsTransferDtlID = value;
            }
        }
        /// <summary>
        /// 转单订购名称
        /// </summary>
        public string TransportFormName
        {
            get
            {
                return transportFormName;
            }
            set
            {
                transportFormName = value;
            }
        }
        /// <summary>
        /// 旺旺ID
        /// </summary>
        public string WangWangID
        {
            get
            {
                return wangWangID;
            }
            set
            {
                wangWangID = value;
            }
        }
        /// <summary>
        /// 国内物流单号
        /// </summary>
        public string OSDeliveryCodeEx
        {
            get
            {
                return osDeliveryCodeEx;
            }
            set
            {
                // Independent of OSDeliveryCode: setting one never changes the other.
                osDeliveryCodeEx = value;
            }
        }
        /// <summary>
        /// 国内下架操作员
        /// </summary>
        public int? DomesticOffShelfUser
        {
            get
            {
                return domesticOffShelfUser;
            }
            set
            {
                // Like the other operator IDs, this takes any int or null without a lookup.
                domesticOffShelfUser = value;
            }
        }
        /// <summary>
        /// 海外上架操作员
        /// </summary>
        public int? ForeignShelvesUser
        {
            get
            {
                return foreignShelvesUser;
            }
            set
            {
                foreignShelvesUser = value;
            }
        }
        /// <summary>
        /// 深圳入库操作员
        /// </summary>
        public int? SZWarehouseInUser
        {
            get
            {
                return szWarehouseInUser;
            }
            set
            {
                szWarehouseInUser = value;
            }
        }
        /// <summary>
        /// 深圳入库时间
        /// </summary>
        public DateTime? SZWarehouseInTime
        {
            get
            {
                return szWarehouseInTime;
            }
            set
            {
                // Set separately from SZWarehouseInUser, so an instance can carry a time with no
                // operator, or an operator with no time.
                szWarehouseInTime = value;
            }
        }
        /// <summary>
        /// 海外拣货操作员
        /// </summary>
        public int? ForeignCheckUser
        {
            get
            {
                return foreignCheckUser;
            }
            set
            {
                foreignCheckUser = value;
            }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime
        {
            get
            {
                return createTime;
            }
            set
            {
                // Not filled automatically. A new instance keeps null here until something assigns
                // it, because the constructor is empty.
                createTime = value;
            }
        }
        /// <summary>
        /// 商品集
        /// </summary>
        public string ProductIDS
        {
            get
            {
                return productIDS;
            }
            set
            {
                // Holds the whole set as one string. The class does not split, parse or validate
                // it, so any format rules belong to the code that writes and reads it.
                productIDS = value;
            }
        }
        /// <summary>
        /// 收费类型
        /// </summary>
        public short? FeeType
        {
            get
            {
                return feeType;
            }
            set
            {
                // short? like the flag properties, so assigning an int code needs a cast and must
                // stay within -32768..32767.
                feeType = value;
            }
        }
        /// <summary>
        /// 订购单号
        /// </summary>
        public int? OrderForm
        {
            get
            {
                return orderForm;
            }
            set
            {
                orderForm = value;
            }
        }
        /// <summary>
        /// 重量单位
        /// </summary>
        public int? WeightUnit
        {
            get
            {
                return weightUnit;
            }
            set
            {
                // Stored as an int code that has no effect on Weight or TotalWeight. No unit
                // conversion is done in this class.
                weightUnit = value;
            }
        }
        /// <summary>
        /// 长度单位
        /// </summary>
        public int? LengthUnit
        {
            get
            {
                return lengthUnit;
            }
            set
            {
                // Like WeightUnit, this is not applied to Volume or to any other value here.
                lengthUnit = value;
            }
        }
        /// <summary>
        /// 总重量
        /// </summary>
        public decimal? TotalWeight
        {
            get
            {
                return totalWeight;
            }
            set
            {
                // Not computed from Weight or ProductNumEXR; it holds only what is assigned. A
                // Weight of 1.5 with 4 items does not make TotalWeight 6 here.
                totalWeight = value;
            }
        }
        /// <summary>
        /// 体积
        /// </summary>
        public string Volume
        {
            get
            {
                return volume;
            }
            set
            {
                // Kept as text rather than a number, so any string is accepted, including a
                // non-numeric one. Using it in arithmetic needs parsing first.
                volume = value;
            }
        }
        /// <summary>
        /// 更新用户ID
        /// </summary>
        public int? UpdateUser
        {
            get
            {
                return updateUser;
            }
            set
            {
                updateUser = value;
            }
        }
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string TrueName
        {
            get
            {
                return trueName;
            }
            set
            {
                trueName = value;
            }
        }
        /// <summary>
        /// 手机
        /// </summary>
        public string Mobile
        {
            get
            {
                return mobile;
            }
            set
            {
                // Stored verbatim, with no format check on the phone number.
                mobile = value;
            }
        }
        /// <summary>
        /// N倍配货
        /// </summary>
        public int? Expr1
        {
            get
            {
                return expr1;
            }
            set
            {
                // Accepts any int or null. No other member of this class reads it.
                expr1 = value;
            }
        }
        /// <summary>
        /// 是否弃件0非弃件1弃件
        /// </summary>
        public int? DerelictionFlag
        {
            get
            {
                return derelictionFlag;
            }
            set
            {
                // Typed int? rather than short? like PayFlag, StatusFlag, IndemnityFlag and
                // ReturnFlag. Values other than the two the summary names are accepted too, and
                // null is a third state.
                derelictionFlag = value;
            }
        }
        /// <summary>
        /// 淘宝物流ID
        /// </summary>
        public string TaobaoLogisticsID
        {
            get
            {
                return taobaoLogisticsID;
            }
            set
            {
                // Kept as a string, while most other IDs here are numeric, so comparing it with a
                // numeric ID needs a conversion.
                taobaoLogisticsID = value;
            }
        }
        /// <summary>
        /// 交易订单ID
        /// </summary>
        public long? TradeOrderID
        {
            get
            {
                return tradeOrderID;
            }
            set
            {
                // long?, so it can hold an ID such as 3000000000 that the int? IDs in this class
                // cannot.
                tradeOrderID = value;
            }
        }

        #endregion
    }
    #endregion
}
