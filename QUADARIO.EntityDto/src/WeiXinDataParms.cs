using System;
using System.ComponentModel;

namespace QUADARIO.EntityDto
{
    /// <summary>
    /// 微信消息动作参数
    /// </summary>
    [Serializable]
    public class WeiXinDataParms
    {
        /// <summary>
        /// 微信推送类型
        /// </summary>
        public const string PushType = "SendWebChart";

        /// <summary>
        /// 微信推送类型(有任务队列)
        /// </summary>
        public const string PushTypeJobs = "SendWebChartJobs";

        /// <summary>
        /// 接口名称
        /// </summary>
        [Description("接口名称")]
        public string ActionName { set; get; }

        /// <summary>
        /// 用户Id
        /// </summary>
        [Description("账户编号")]
        public int UserId { get; set; }

        /// <summary>
        /// 微信OpenId
        /// </summary>
        [Description("微信OpenId")]
        public string OpenId { get; set; }

        /// <summary>
        /// 账户名
        /// </summary>
        [Description("用户账户")]
        public string UserName { get; set; }

        /// <summary>
        /// 签收人
        /// </summary>
        [Description("签收人")]
        public string TakePersonName { set; get; }

        /// <summary>
        /// 订单号
        /// </summary>
        [Description("订单编号")]
        public string OrderNo { set; get; }

        /// <summary>
        /// 自提点/提货地址
        /// </summary>
        [Description("自提点/提货地址")]
        public string TakeAdress { set; get; }

        /// <summary>
        /// 提货码
        /// </summary>
        [Description("提货码")]
        public string TakeCode { set; get; }

        /// <summary>
        /// 金额
        /// </summary>
        [Description("金额")]
        public string OrderAmount { set; get; }

        /// <summary>
        /// 时间
        /// </summary>
        [Description("处理时间")]
        public string Time { set; get; }

        /// <summary>
        /// 单号
        /// </summary>
        [Description("货运单号/运单号")]
        public string DeliveryCode { set; get; }

        /// <summary>
        /// 抬头
        /// </summary>
        [Description("抬头说明")]
        public string First { set; get; }

        /// <summary>
        /// 底部
        /// </summary>
        [Description("底部说明")]
        public string Remark { set; get; }

        /// <summary>
        /// 细节
        /// </summary>
        [Description("细节描述说明")]
        public string Detail { set; get; }

        /// <summary>
        /// 状态
        /// </summary>
        [Description("状态说明")]
        public string Status { set; get; }

        /// <summary>
        /// 重量
        /// </summary>
        [Description("重量")]
        public string Weight { get; set; }

        /// <summary>
        /// 收货地址/收货信息
        /// </summary>
        [Description("收货信息")]
        public string ReceiptInfo { get; set; }

        /// <summary>
        /// 快递方式/快递信息
        /// </summary>
        [Description("快递信息")]
        public string ExpressInfo { get; set; }

        /// <summary>
        /// 仓库
        /// </summary>
        [Description("仓库")]
        public string Warehouse { get; set; }

        /// <summary>
        /// 链接
        /// </summary>
        [Description("链接")]
        public string Url { get; set; }

        /// <summary>
        /// 推送的任务编号
        /// </summary>
        public string PushGuid { set; get; }
    }
}
