using System.Collections.Generic;
using System.Xml.Serialization;

namespace Beyond.Param.Request.Common
{
    /// <summary>
    /// 物流单号请求参数
    /// </summary>
    public class TrackingNumberRequest
    {
        /// <summary>
        /// 订单号（替换订单）
        /// </summary>
        public string OrderCode { get; set; }

        /// <summary>
        /// 物流服务类型
        /// </summary>
        public string ExpressType { get; set; }
        /// <summary>
        ///  付费方式
        /// </summary>
        public string PayMethod { get; set; }
        /// <summary>
        ///  包裹个数
        /// </summary>
        public string ParcelQuantity { get; set; }
        /// <summary>
        ///  月结账号
        /// </summary>
        public string PayCustId { get; set; }
        /// <summary>
        ///  包裹重量
        /// </summary>
        public string CargoTotalWeight { get; set; }
        /// <summary>
        ///  寄件开始时间
        /// </summary>
        public string SendStartTime { get; set; }
        /// <summary>
        ///  订单来源
        /// </summary>
        public string OrderSource { get; set; }
        /// <summary>
        ///  备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        ///  发件人信息
        /// </summary>
        public ForecastSenderInfo SenderInfo { get; set; }
        /// <summary>
        /// 收件人信息对象
        /// </summary>
        public ForecastReceiveInfo ReceiveInfo { get; set; }

        /// <summary>
        /// 商品信息列表
        /// </summary>
        public List<ForecastProductInfos> ProductInfos { get; set; }

        /// <summary>
        /// 增值服务集合
        /// </summary>
        public List<ForecastAddedService> AddedServices { get; set; }

    }
}
