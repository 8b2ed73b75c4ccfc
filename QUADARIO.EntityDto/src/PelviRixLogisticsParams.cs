/*
 * Gathers the string keys one logistics integration uses, together with the fields of a single
 * logistics event. The outer class's constants name push types, a mode type and an alert type;
 * MallEventCode holds event codes, and PelviRixMsgType holds message types. The instance
 * properties carry one event: delivery code, source, time, event and tag codes, image URL,
 * remarks, an optional warehouse number and the mode type, each with a Description label readable
 * through reflection. EventTime is a plain string, so no date parsing or format check happens
 * here. Nothing ties an event code to a push type.
 */
using System.ComponentModel;

namespace QUADARIO.EntityDto
{
    /// <summary>
    /// 菜鸟物流
    /// </summary>
    [Description("菜鸟物流")]
    public class PelviRixLogisticsParams
    {
        /// <summary>
        /// 推送类型
        /// </summary>
        public const string PushType = "LogisticsToPelviRix";

        /// <summary>
        /// 推送类型&菜鸟物流外部仓库对接
        /// </summary>
        public const string PelviRixStorePushType = "PelviRixStore";

        /// <summary>
        /// 推送类型-干线
        /// </summary>
        public const string PelviRixTrunkPushType = "PelviRixTrunk";

        /// <summary>
        /// 推送类型-干线台湾
        /// </summary>
        public const string PelviRixTrunkPushTypeHK = "PelviRixTrunkHK";

        /// <summary>
        /// 推送类型-体积同步重量
        /// </summary>
        public const string PushTypeSyncWeight = "SyncWeight";

        /// <summary>
        ///  菜鸟模式类型-gfc+c2c
        /// </summary>
        public const string PelviRixModeTypeGfcC2c = "gfc+c2c";

        /// <summary>
        /// 告警类型 菜鸟告警回调
        /// </summary>
        public const string PelviRixCallBackAlert = "PelviRixAlert";

        /// <summary>
        /// 物流单号
        /// </summary>
        [Description("物流单号")]
        public string DeliveryCode { get; set; }

        /// <summary>
        /// 事件发起方
        /// </summary>
        [Description("事件发起方")]
        public string EventSource { get; set; }

        /// <summary>
        /// 发生时间
        /// </summary>
        [Description("发生时间")]
        public string EventTime { get; set; }

        /// <summary>
        /// 事件代码
        /// </summary>
        [Description("事件代码")]
        public string EventCode { get; set; }

        /// <summary>
        /// 标签代码
        /// </summary>
        [Description("标签代码")]
        public string TagCode { get; set; }

        /// <summary>
        /// 图片地址
        /// </summary>
        [Description("图片地址")]
        public string ImgUrl { get; set; }

        /// <summary>
        /// 物流备注信息
        /// </summary>
        [Description("物流备注信息")]
        public string Remarks { get; set; }

        /// <summary>
        /// 仓库编号
        /// </summary>
        [Description("仓库编号")]
        public int? WerahostId { get; set; }

        /// <summary>
        /// 菜鸟模式类型
        /// </summary>
        [Description("菜鸟模式类型")]
        public string PelviRixModeType { get; set; }

        /// <summary>
        /// 菜鸟物流事件代码
        /// </summary>
        public class MallEventCode
        {
            /// <summary>
            /// 入库事件
            /// </summary>
            public const string stockin = "tmall.stockin";

            /// <summary>
            /// 称重事件
            /// </summary>
            public const string weight = "tmall.weight";

            /// <summary>
            /// 下架异常/部分发货
            /// </summary>
            public const string exception = "tmall.exception";

            /// <summary>
            /// 出库事件
            /// </summary>
            public const string stockout = "tmall.stockout";

            /// <summary>
            /// 转运事件
            /// </summary>
            public const string Trunk = "tmall.TRUNK";

            /// <summary>
            /// TMS拦截原包裹-收货仓理货异常
            /// </summary>
            public const string StockinInfo = "TMS_STOCKIN_INFO";

            /// <summary>
            /// TMS拦截原包裹-报关信息维护
            /// </summary>
            public const string ClearCustomsInfo = "TMS_CLEAR_CUSTOMS_INFO";

            /// <summary>
            /// 转运二段
            /// </summary>
            public const string TrunkSecond = "tmall.TRUNK_SECOND";

            /// <summary>
            /// 国际购物订单打标推送
            /// </summary>
            public const string LogisticsTradePaid = "LOGISTICS_TRADE_PAID";

            /// <summary>
            /// 物流取消
            /// </summary>
            public const string LogisticsCancel = "LOGISTICS_CANCEL";

            /// <summary>
            /// 物流发货
            /// </summary>
            public const string LogisticsSendGoods = "LOGISTICS_SEND_GOODS";

            /// <summary>
            /// 出口中转出库
            /// </summary>
            public const string LogisticsTrunkMsg = "LOGISTICS_TRUNK_MSG";

            /// <summary>
            /// 报关信息
            /// </summary>
            public const string LogisticsCustomsDeclarationInfo = "LOGISTICS_CUSTOMS_DECLARATION_INFO";
        }

        /// <summary>
        /// 菜鸟推送类型
        /// </summary>
        public class PelviRixMsgType
        {
            /// <summary>
            /// Every other value in this class is uppercase, but this one is lowercase with
            /// underscores, so any ordinal, case-sensitive match against it accepts only this exact
            /// casing. Changing its case for consistency would change what it matches. As a const,
            /// the literal is copied into each assembly that uses it at compile time, so those
            /// assemblies see a new value only after they are rebuilt.
            /// </summary>
            public const string InformCustomsClearance = "inform_customs_clearance";
            /// <summary>
            /// The member name speaks of customs identity information while its value reads
            /// INFORM_GATE_IDENTITY_INFO. Search for the string value, not the member name, when
            /// matching this type against raw message text.
            /// </summary>
            public const string LogisticsCustomsIdentityInfo = "INFORM_GATE_IDENTITY_INFO";
            /// <summary>
            /// 菜鸟线下揽件订单创建通知
            /// </summary>
            public const string TmsCreateOrderOfflineNotify = "TMS_OFFLINE_CONSIGN_ORDER_NOTIFY";
            /// <summary>
            /// 箱单号报送
            /// </summary>
            public const string GaCiqInfoDeclare = "GA_CIQ_INFO_DECLARE";
            /// <summary>
            /// 国标码报送信息
            /// </summary>
            public const string CustomMessageNotify = "CUSTOMS_MESSAGE_NOTIFY";
            /// <summary>
            /// 揽件订单发送
            /// </summary>
            public const string PelvirixGlobalSortingcenterOrderinfoNotify = "PELVIRIX_GLOBAL_SORTINGCENTER_ORDERINFO_NOTIFY";
            /// <summary>
            /// 揽件包裹完成
            /// </summary>
            public const string PelvirixGlobalSortingcenterSigninCallback = "PELVIRIX_GLOBAL_SORTINGCENTER_SIGNIN_CALLBACK";
            /// <summary>
            /// 干仓分拣到件
            /// </summary>
            public const string PelvirixGlobalSortingcenterInboundCallback = "PELVIRIX_GLOBAL_SORTINGCENTER_INBOUND_CALLBACK";
            /// <summary>
            /// 干仓分拣离件
            /// </summary>
            public const string PelvirixGlobalSortingcenterOutboundCallback = "PELVIRIX_GLOBAL_SORTINGCENTER_OUTBOUND_CALLBACK";
            /// <summary>
            /// 干仓分拣取消订单
            /// </summary>
            public const string PelvirixGlobalSortingcenterOrdercancelNotify = "PELVIRIX_GLOBAL_SORTINGCENTER_ORDERCANCEL_NOTIFY";
            /// <summary>
            /// 干仓分库更新订单信息
            /// </summary>
            public const string PelvirixGlobalSortingCenterOrderInfoUpdateCallback = "PELVIRIX_GLOBAL_SORTINGCENTER_ORDERINFOUPDATE_CALLBACK";
            /// <summary>
            /// Carries the DEPARTURE line-haul message type. It shares the
            /// PELVIRIX_GLOBAL_LINEHAUL_ prefix with the arrival, HOIN, HOAIRLINE, ORDERINFO and
            /// POSTCOLLECTION values, so a prefix check alone cannot tell these message types
            /// apart.
            /// </summary>
            public const string PelvirixGlobalLinehaulDepartureCallback = "PELVIRIX_GLOBAL_LINEHAUL_DEPARTURE_CALLBACK";
            /// <summary>
            /// This value differs from the departure value above only in its final word, ARRIVAL
            /// instead of DEPARTURE. Referencing the constants rather than retyping the literals
            /// keeps the two distinct.
            /// </summary>
            public const string PelvirixGlobalLinehaulArrivalCallback = "PELVIRIX_GLOBAL_LINEHAUL_ARRIVAL_CALLBACK";
            /// <summary>
            /// 国际-干线-空运提单到件
            /// </summary>
            public const string PelvirixGlobalLinehaulHoinCallback = "PELVIRIX_GLOBAL_LINEHAUL_HOIN_CALLBACK";
            /// <summary>
            /// 国际-干线-分运单到件
            /// </summary>
            public const string PelvirixGlobalLinehaulHoairlineCallback = "PELVIRIX_GLOBAL_LINEHAUL_HOAIRLINE_CALLBACK";
            /// <summary>
            /// 国际-干线-运单-运单中台->极休
            /// </summary>
            public const string PelvirixGlobalLinehaulOrderinfoNotify = "PELVIRIX_GLOBAL_LINEHAUL_ORDERINFO_NOTIFY";
            /// <summary>
            /// 国际-干线-收件包裹完成
            /// </summary>
            public const string TrunkPostCollection = "PELVIRIX_GLOBAL_LINEHAUL_POSTCOLLECTION_CALLBACK";
            /// <summary>
            /// 仓管-运输订舱-运输订单发送
            /// </summary>
            public const string TrunkTransportConsign = "TRUNK_TRANSPORT_CONSIGN";
            /// <summary>
            /// 仓管-运输订舱-运输确认
            /// </summary>
            public const string TrunkTransportConfirm = "TRUNK_TRANSPORT_CONFIRM";
            /// <summary>
            /// 仓管-运输出发-运输离开回调
            /// </summary>
            public const string TrunkTransportTakeoff = "TRUNK_TRANSPORT_TAKEOFF";
            /// <summary>
            /// 仓管-运输到达-运输到达回调
            /// </summary>
            public const string TrunkTransportTakedown = "TRUNK_TRANSPORT_TAKEDOWN";
            /// <summary>
            /// 国际-派送-运单-运单收件人地址更新
            /// </summary>
            public const string PelvirixGlobalLastmileOrderNotify = "PELVIRIX_GLOBAL_LASTMILE_ORDERINFO_NOTIFY";
            /// <summary>
            /// 国际-派送-运单信息更新
            /// </summary>
            public const string PelvirixGlobaLastmileOrderInfoUpdateCallback = "PELVIRIX_GLOBAL_LASTMILE_ORDERINFOUPDATE_CALLBACK";
            /// <summary>
            /// 国际-派送-到件扫描-派送信息到达
            /// </summary>
            public const string PelvirixGlobalLastmileHoinCallback = "PELVIRIX_GLOBAL_LASTMILE_HOIN_CALLBACK";
        }
    }
}
