using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Beyond.Param.Request.Dhl
{
    /// <summary>
    /// 后置新增袋（单件或多件组成一个装卸容器）
    /// </summary>
    [Serializable]
    public class DhlEcAddReceptacleRequest
    {
        /// <summary>
        /// 邮寄渠道
        /// </summary>
        [JsonProperty("channelCode")]
        public string ChannelCode { get; set; }

        /// <summary>
        /// 功能编号列表
        /// </summary>
        [JsonProperty("festOrderList")]
        public List<OrderList> FestOrderList { get; set; }

        /// <summary>
        /// DHL电商订单号
        /// </summary>
        [JsonProperty("orderNo")]
        public string OrderNo { get; set; }
    }

    /// <summary>
    /// Wrapper for a single order number inside FestOrderList. The receptacle request serializes a
    /// JSON array of objects with an orderNo key, not a plain string array. A null or empty list is
    /// passed through unchanged.
    /// </summary>
    [Serializable]
    public class OrderList
    {
        /// <summary>
        /// DHL E-commerce系统中的运单编号
        /// </summary>
        [JsonProperty("orderNo")]
        public string OrderNo { get; set; }
    }
}
namespace Beyond.Param.Request.Dhl
{
    /// <summary>
    /// 包裹信息
    /// </summary>
    [Serializable]
    public class DhlEcPackages
    {

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty("itemQuantity")]
        public string ItemQuantity { get; set; }

        /// <summary>
        /// 标签描述
        /// </summary>
        [JsonProperty("packageDescription")]
        public string PackageDescription { get; set; }

        /// <summary>
        /// 客户包裹号
        /// </summary>
        [JsonProperty("packageNo")]
        public string PackageNo { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        [JsonProperty("packageWeight")]
        public string PackageWeight { get; set; }

        /// <summary>
        /// 重量单位
        /// </summary>
        [JsonProperty("packageWeightUnit")]
        public string PackageWeightUnit { get; set; }
    }
}
