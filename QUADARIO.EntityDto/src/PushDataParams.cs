/*
 * Declares serializable data holders for push requests: a request description (operation, method
 * type, order and user), two route-tracking payloads, and the fields of a subscription message.
 * They contain only auto-properties, so their meaning is set entirely by the code that fills and
 * reads them.
 */
using System;

namespace QUADARIO.EntityDto
{
    /// <summary>
    /// 推送数据请求
    /// </summary>
    [Serializable]
    public class PushDataParams
    {
        /// <summary>
        /// 处理操作(PushDataOptType 名称)
        /// </summary>
        public string HandleOpt { get; set; }
        public string ActionOptType { get; set; }
        /// <summary>
        /// 方法类型(PushDataMehodType 名称)
        /// </summary>
        public string MethodType { get; set; }
        public string OrderNo { get; set; }
        public int OrderType { get; set; }
        /// <summary>
        /// A value type, so an unset request time is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime RequestTime { get; set; }
        public int UserID { get; set; }
    }

    /// <summary>
    /// 订单路由推送
    /// </summary>
    [Serializable]
    public class RouteOrderPush
    {
        public string TransportCode { get; set; }
        /// <summary>
        /// Nullable, unlike the int DataCount, so an absent transport id stays null instead of 0.
        /// </summary>
        public long? TransPortID { get; set; }
        public string Remark { get; set; }
        public string Status { get; set; }
        public string RouteLogDescriptions { get; set; }
        public int DataCount { get; set; }
    }

    /// <summary>
    /// 仓库路由推送(简、繁、英三种描述)
    /// </summary>
    [Serializable]
    public class WmsRoutePush
    {
        public string DescriptionCN { get; set; }
        public string DescriptionHK { get; set; }
        public string DescriptionEN { get; set; }
        public string Zh { get; set; }
        public string En { get; set; }
        public string RouteType { get; set; }
    }

    /// <summary>
    /// 微信订阅消息内容(DispatchDataParams.PushType "SendSubscribe" 的 ParamsData)
    /// </summary>
    [Serializable]
    public class SendSubscribeData
    {
        public string TemplateTypeCode { get; set; }
        public string City { get; set; }
        public string Courier { get; set; }
        public string FromAddress { get; set; }
        public string FromMobile { get; set; }
        public string ToAddress { get; set; }
        public string ToMobile { get; set; }
        /// <summary>
        /// Neither InTime nor CreateTime is nullable; leaving either unset gives DateTime.MinValue.
        /// </summary>
        public DateTime InTime { get; set; }
        public string Cn { get; set; }
        public string Hk { get; set; }
        public string En { get; set; }
        public string Remark { get; set; }
        public string OpenId { get; set; }
        public string OrderCode { get; set; }
        public string Data { get; set; }
        public string Urls { get; set; }
        public string PageType { get; set; }
        /// <summary>
        /// Nullable, so a message without an order keeps null here rather than 0.
        /// </summary>
        public long? OrderMstID { get; set; }
        public DateTime CreateTime { get; set; }
    }
}
