using System;
using System.Collections.Generic;

namespace QUADARIO.EntityDto.Note
{
    /// <summary>
    /// Base for scene queue messages. Each derived type hides PushType with its own const.
    /// Constants bind at compile time to the type named in code, so SceneDataParms.PushType is
    /// always "SceneAction", even when the message is a derived type. Read the constant through the
    /// concrete type name.
    /// </summary>
    public abstract class SceneDataParms
    {
        public const string PushType = "SceneAction";
        public const string PushTypeJobs = "SceneActionByJobs";

        public const string DownloadIDCardJob = "DownloadIDCardJob";
        public SceneDataParms()
        {
            // Set once, at construction, from the local clock rather than UTC. A message built now
            // and sent later carries the construction time. A receiver that constructs the object
            // and never sets ActionTime holds its own clock time instead.
            this.ActionTime = DateTime.Now;
        }
        public DateTime ActionTime { get; set; }

        public string ActionCode { get; set; }
    }

    /// <summary>
    /// WarehouseId is an int, so an unset value reads as 0, not null.
    /// </summary>
    public class SceneOrderParms : SceneDataParms
    {
        public new const string PushType = "SceneOrderParmsAction";
        public string OrderCode { get; set; }

        public int WarehouseId { get; set; }
    }
    public class DownloadIDCardParms : SceneDataParms
    {
        /// <summary>
        /// This repeats the base constant with the same text. Code that names DownloadIDCardParms
        /// and code that names SceneDataParms only agree while both strings stay identical.
        /// </summary>
        public new const string DownloadIDCardJob = "DownloadIDCardJob";

        public const string DownIDCardPelviRix = "DownIDCardPelviRix";
        /// <summary>
        /// 转运单号
        /// </summary>
        public string OrderCode { get; set; }

        /// <summary>
        /// 身份证正反面图片地址（FPX存储文件名）
        /// </summary>
        public string IDCardFile { get; set; }

        /// <summary>
        /// 身份证正反面 图片地址 相对路径
        /// </summary>
        public string IDCardFileEx { get; set; }

        /// <summary>
        /// 回调FPX的地址
        /// </summary>
        public string TransactionUrl { get; set; }

        /// <summary>
        /// 发送菜鸟的收件人身份证图片
        /// </summary>
        public string LabelURL { get; set; }

        /// <summary>
        /// 云仓身份证图片存放 相对路径
        /// </summary>
        public string IDCardStreamFilePath { get; set; }
    }

    public class LogisticsTransfeParms : SceneDataParms
    {
        public new const string PushType = "LogisticsFormAction";

        public const string TakeDown = "TakeDown";

        public const string Output = "Output";
        /// <summary>
        /// 物流调拨 ID
        /// </summary>
        public string LogisticsTransferMstID { get; set; }

        /// <summary>
        /// 物流调拨 单号
        /// </summary>
        public string LogisticsTransferMstCode { get; set; }

        /// <summary>
        /// 包裹号
        /// </summary>
        public string PackageCode { get; set; }
    }


    public class SceneUserParms : SceneDataParms
    {
        /// <summary>
        /// UserId is nullable here, so an absent id is null. In BeginClearanceParms it is a plain
        /// int, so an absent id there reads as 0.
        /// </summary>
        public new const string PushType = "SceneUserParmsAction";
        /// <summary>
        /// 用户ID
        /// </summary>
        public int? UserId { get; set; }

        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserCode { get; set; }
    }

    /// <summary>
    /// 关务放行
    /// </summary>
    public class CustomsClearanceBatchParms : SceneDataParms
    {
        public new const string PushType = "BatchParmsAction";

        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchNo { get; set; }

        /// <summary>
        /// 业务类型1:BC2.0进口干线；2:快件（直邮）；3:保税进口干线；4:特殊区域内公路运输
        /// </summary>
        public string BueinssType { get; set; }

    }

    /// <summary>
    /// 开始清关
    /// </summary>
    public class BeginClearanceParms : SceneDataParms
    {
        /// <summary>
        /// BeginTime is separate from the inherited ActionTime and is DateTime.MinValue until it is
        /// set. BatchIds and BatchNos are comma-separated text: "1,2" splits into the two batches 1
        /// and 2.
        /// </summary>
        public new const string PushType = "BeginClearanceAction";
        /// <summary>
        /// 批次编号 格式（1，2）多个则逗号隔开
        /// </summary>
        public string BatchIds { get; set; }

        /// <summary>
        /// 操作清关的用户
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 开始清关的时间
        /// </summary>
        public DateTime BeginTime { get; set; }

        /// <summary>
        /// 清关的批次 格式 1,2
        /// </summary>
        public string BatchNos { get; set; }
    }

    /// <summary>
    /// 清关回执
    /// </summary>
    public class CustomsClearanceReceiptParms : SceneDataParms
    {
        /// <summary>
        /// ReceiptType codes are not contiguous. They run 1 to 7 and then 208, so a range check of
        /// 1 to 7 would reject the real-name declaration receipt.
        /// </summary>
        public new const string PushType = "ReceiptToQiYing";

        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string WaybillNo { get; set; }

        /// <summary>
        /// 消息类型 (1:生成运单;2:核放单开始申报;3:核放单申报完成;4:应收单开始申报;5:应收单申报成功;6:核放单总状态变更;7:申请担保核放单;208:收货人实名认证申报)
        /// </summary>
        public int ReceiptType { get; set; }

        /// <summary>
        /// 路由类型
        /// </summary>
        public string RouteType { get; set; }

        /// <summary>
        /// 路由状态
        /// </summary>
        public string RouteStatus { get; set; }
    }

    #region 新预报（6.0）

    /// <summary>
    /// 入库推送
    /// </summary>
    public class NewOrderStoreInParms
    {
        /// <summary>
        /// These 6.0 types use public fields, not properties, with lower camel-case names. A
        /// serializer that writes member names emits them as written, so renaming a field changes
        /// the message.
        /// </summary>
        public string fpxOrderId;
        /// <summary>
        /// userId is a long here, while the scene messages use int. Ids above int.MaxValue
        /// (2,147,483,647) fit only in these types.
        /// </summary>
        public long userId;
        public decimal packageWight; //订单总实重
        public decimal volumeWeight; //订单总体重
        public decimal volumeLength; //立方长 cm
        public decimal volumeWide; //立方宽 cm
        public decimal volumeHeight; //立方高 cm
        public string volumeUnit;
    }

    /// <summary>
    /// 出库推送
    /// </summary>
    public class NewOrderStoreOutParms
    {
        public string fpxOrderId;
        public string referOrderId;
        public long userId;
        public string terminalDeliveryCo; //快递公司
        public string terminalDeliveryNo; //快递单号
    }

    /// <summary>
    /// 标记异常推送
    /// </summary>
    public class NewOrderMarkIssueParms
    {
        public string fpxOrderId;
        public string referOrderId;
        /// <summary>
        /// A new instance leaves issues null, not an empty list. Readers must allow for null.
        /// </summary>
        public List<PackageIssueDesc> issues;
        public long userId;
    }

    /// <summary>
    /// 异常原因
    /// </summary>
    public class PackageIssueDesc
    {
        public string issueCode; // 问题件代码
        public string mark; // 备注
    }

    /// <summary>
    /// 取消标记异常推送
    /// </summary>
    public class NewOrderCancelIssueParms
    {
        public string fpxOrderId;
        public string referOrderId;
        public List<PackageIssueDesc> issues;
        /// <summary>
        /// This is text, not a bool. "1" means clear all marks, and any other text is not "1".
        /// </summary>
        public string unSignAll; // 解除所有标记 0否 1是
        public long userId;
    }

    /// <summary>
    /// 新认领订单推送
    /// </summary>
    public class NewOrderClaimtParms
    {
        public string referOrderId; //渠道订单号
        public string memberCode; //用户编码
        public string destinationCountry; //到达国家
        public string warhouseCode; //仓库编号
        public decimal packageWight; //订单总实重
        public string currency; //币种
        public decimal volumeWeight; //订单总体重
        public decimal volumeLength; //立方长 cm
        public decimal volumeWide; //立方宽 cm
        public decimal volumeHeight; //立方高 cm
        public string volumeUnit;
        /// <summary>
        /// This is null, not empty, until it is assigned.
        /// </summary>
        public List<packagePrealertGoodsVO> packagePrealertGoodsVOS; //商品
        public string remark; //备注
    }

    /// <summary>
    /// weight and price are line totals, not per-unit values. For example, 3 items of 0.5 each give
    /// a weight of 1.5. origin_place keeps its underscore as written.
    /// </summary>
    public class packagePrealertGoodsVO
    {
        public string categoryName { get; set; } //品类名称
        public string goodsName { get; set; } //品名
        public int number { get; set; } //商品数量
        public decimal weight { get; set; } //商品总重量
        public decimal price { get; set; } //总价格
        public string priceCurrency { get; set; } //价格币种
        public string categoryCode { get; set; } //品类编码
        public string brand { get; set; } //品牌
        public string origin_place { get; set; } //原产地
        public string spec { get; set; } //规格
    }

    /// <summary>
    /// 加收拍照推送
    /// </summary>
    public class NewOrderPhotoParms
    {
        public string fpxOrderId;
        public string photoCode; //照片种类code
        public string imgUrl; //地址
        public string goodsName; //商品名称
        public string remark; //备注
    }

    /// <summary>
    /// 拍照后拆包
    /// </summary>
    public class NewOrderSplitCallbackParms
    {
        public string fpxOrderId;
    }

    /// <summary>   线下操作记录推送
    /// 入库与出库操作  入库回调  出库回调  订单操作  异常订单回调  合单回调  拆分回调  补交材料回调  库内留存删除回调  仓库组变更回调  更改昵称回调  清仓删单回调
    /// </summary>
    public class NewOrderWaOperatingNodeParms
    {
        public string fpxOrderId;
        /// <summary>
        /// 入库、出库、订单操作、标记问题件、异常订单、合单、拆分、补交材料、库内留存删除、仓库组变更、更改头像昵称、清仓删单(STOREIN_CALLBACK、STOREOUT_CALLBACK、WA_OPERATELOG_CALLBACK、STOREISSUE_SIGN_CALLBACK、STOREIN_ABNORMAL_CALLBACK、STOREIN_SPLIT_CALLBACK、STOREIN_SPLIT_CALLBACK、STOREIN_SUPPLY_CALLBACK、WA_FILITER_CALLBACK、WA_GROUP_CALLBACK、WA_USER_CALLBACK、WA_CLEAN_CALLBACK) 
        /// </summary>
        public string contentType;
        /// <summary>
        /// 操作时间
        /// </summary>
        public string operationTime;
        /// <summary>
        /// 操作人
        /// </summary>
        public string operators;
        /// <summary>
        /// 授权码
        /// </summary>
        public string authCode;
    }

    #endregion

    #region 事件状态
    /// <summary>
    /// 事件状态 
    /// </summary>
    public class SceneEventStatus
    {
        /// <summary>
        /// Every code starts with the prefix of its group: web., wms., trunk., customs. or
        /// delivery. Matching is by exact string, including any whitespace inside the quotes.
        /// </summary>
        public class WebEvent
        {
            /// <summary>
            /// 预报（场景：当客户网站预报）
            /// </summary>
            public const string 预报 = "web.fromalter";
        }

        public class WarehouseEvent
        {
            /// <summary>
            /// 入库（场景：当仓库人员在发件地仓库收到包裹）
            /// </summary>
            public const string 入库 = "wms.stockin";
            /// <summary>
            /// 查验（场景：当仓库复查人员在发件地仓库核验增值服务）
            /// </summary>
            public const string 查验 = "wms.opencheck";
            /// <summary>
            /// 打单（场景：当仓库复查人员在发件地仓库打印订单电子运单）
            /// </summary>
            public const string 打单 = "wms.stockprint";
            /// <summary>
            /// 出库（场景：当仓库人员在发件地仓库打印订单电子运单）
            /// </summary>
            public const string 出库 = "wms.stockout";
            /// <summary>
            /// 称重（场景：当仓库人员在发件地仓库称重）
            /// </summary>
            public const string 称重 = "wms.stockweigh";
            /// <summary>
            /// 异常（场景：当仓库工作人员判定包裹有问题件，需要标记问题件，请参考问题件标识表）
            /// </summary>
            public const string 异常 = "wms.exception";
        }

        /// <summary>
        /// 干线（场景，当揽货员在发件地机场已经揽货，如果是空运，则只有机场推送信息；如果是陆运则会保存一条运输轨迹）
        /// </summary>
        public class TrunkEvent
        {
            /// <summary>
            /// 揽货成功（场景当揽货员在发件地机场已经揽货）
            /// </summary>
            public const string 揽货成功 = "trunk.consign";
            /// <summary>
            /// 航班确认（场景当海关放行，包裹已经发往收货方，则订单通知目的地机场航班确认）
            /// </summary>
            public const string 航班确认 = "trunk.confirm";
            /// <summary>
            /// 航班起飞（场景当海关放行，包裹已经发往收货方，则订单通知目的地机场航班确认，并立即触发航班起飞事件）
            /// </summary>
            public const string 航班起飞 = "trunk.takeoff";
            /// <summary>
            /// 航班落地（场景当海关放行，包裹已经发往收货方，则订单通知目的地机场航班确认，并立即触发航班起飞事件，当航班落地，则发送航班落地事件）
            /// </summary>
            public const string 航班落地 = "trunk.takedown";
            /// <summary>
            /// 汽车运输（场景当海关放行，包裹已经发往收货方，则订单通知目的地机场航班确认，并立即触发航班起飞事件，当航班落地，则发送航班落地事件；如果订单是汽运，则汽运按照规则发送数据，每次途经地点都会 触发一次汽运事件）
            /// </summary>
            public const string 汽车运输 = "trunk.car";
        }

        /// <summary>
        /// 海关（场景，当运抵机场，目的仓会发送运抵海关清关信息；若需要申报，则海关发送的正式运单接收成功信息，此时触发清关中事件；海关最终处理有抽查、放行和物资处理，此时发送最终清关处理 状态事件）
        /// </summary>
        public class CustomsEvent
        {
            /// <summary>
            /// 运抵海关（场景当运抵机场，目的仓会发送运抵海关清关信息）
            /// </summary>
            public const string 运抵海关 = "customs.packagearrive";
            /// <summary>
            /// 清关中（场景当正式运单正式接收成功，海关操作中）
            /// </summary>
            public const string 清关中 = "customs.declaring";
            /// <summary>
            /// 清关放行（场景当海关抽查放行）
            /// </summary>
            public const string 清关放行 = "customs.pass";
            /// <summary>
            /// 离开海关（场景当海关查验完成或订单无需查验，则待放行订单离开海关）
            /// </summary>
            public const string 离开海关 = "customs.packageleave";
            /// <summary>
            /// 清关暂扣（场景当海关放行后，包裹被暂扣）
            /// </summary>
            public const string 清关暂扣 = "customs.withholding";
            /// <summary>
            /// 清关查没（场景当海关放行后，包裹被查没）
            /// </summary>
            public const string 清关查没 = "customs.confiscate";
            /// <summary>
            /// 清关被税（场景当海关放行后，包裹被税走）
            /// </summary>
            public const string 清关被税 = "customs.declare_tax";
            /// <summary>
            /// 国内派件（场景当海关放行或暂扣事件后，订单已经派送给快递公司）
            /// </summary>
            public const string 国内派送 = "customs.dispatch";
        }

        /// <summary>
        /// 用户签收（场景当快递公司在国内将包裹揽收，因为国内快递公司只提供接口查询，未直连，所以快递公记录和FPX成功对接才会接受快递轨迹事件）
        /// </summary>
        public class DeliveryEvent
        {
            /// <summary>
            /// 揽收
            /// </summary>
            public const string 揽收 = "delivery.STT01";
            /// <summary>
            /// 发件
            /// </summary>
            public const string 发件 = "delivery.STT02";
            /// <summary>
            /// 到件
            /// </summary>
            public const string 到件 = "delivery.STT03";
            /// <summary>
            /// 派件
            /// </summary>
            public const string 派件 = "delivery.STT04";
            /// <summary>
            /// 签收
            /// </summary>
            public const string 签收 = "delivery.STT99";
        }
    }
    #endregion
}
