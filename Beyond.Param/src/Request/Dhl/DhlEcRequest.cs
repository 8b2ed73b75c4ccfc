using Newtonsoft.Json;
using System;

namespace Beyond.Param.Request.Dhl
{
    /// <summary>
    /// Dhl电商请求参数
    /// </summary>
    [Serializable]
    public class DhlEcRequest
    {
        /// <summary>
        /// 渠道
        /// </summary>
        [JsonProperty("channelCode")]
        public string ChannelCode { get; set; }

        /// <summary>
        /// 渠道
        /// </summary>
        [JsonProperty("channelCodeServer")]
        public string ChannelCodeServer { get; set; }

        /// <summary>
        /// 客户识别码
        /// </summary>
        [JsonProperty("organizationCode")]
        public string OrganizationCode { get; set; }

        /// <summary>
        /// 收货人城市
        /// </summary>
        [JsonProperty("consigneeCity")]
        public string ConsigneeCity { get; set; }

        /// <summary>
        /// 收货人公司名称
        /// </summary>
        [JsonProperty("consigneeCompanyName")]
        public string ConsigneeCompanyName { get; set; }


        /// <summary>
        /// 收货人国家代码
        /// </summary>
        [JsonProperty("consigneeCountryCode")]
        public string ConsigneeCountryCode { get; set; }
        /// <summary>
        /// 收货人姓名
        /// </summary>
        [JsonProperty("consigneeName")]
        public string ConsigneeName { get; set; }
        /// <summary>
        /// 收货人邮政编码
        /// </summary>
        [JsonProperty("consigneePostalCode")]
        public string ConsigneePostalCode { get; set; }
        /// <summary>
        /// 收货人省
        /// </summary>
        [JsonProperty("consigneeStateOrProvince")]
        public string ConsigneeStateOrProvince { get; set; }
        /// <summary>
        /// 收货人详细地址
        /// </summary>
        [JsonProperty("consigneeStreet")]
        public string ConsigneeStreet { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty("orderNo")]
        public string OrderNo { get; set; }
        /// <summary>
        /// 线上发货类型（CotCp/PoPp）
        /// </summary>
        [JsonProperty("serverCodeType")]
        public string ServerCodeType { get; set; }

        /// <summary>
        /// 发件人城市
        /// </summary>
        [JsonProperty("shipperCity")]
        public string ShipperCity { get; set; }

        /// <summary>
        /// 发件人国家
        /// </summary>
        [JsonProperty("shipperCountryCode")]
        public string ShipperCountryCode { get; set; }
        /// <summary>
        /// 发件人名称
        /// </summary>
        [JsonProperty("shipperName")]
        public string ShipperName { get; set; }
        /// <summary>
        /// 发件人邮政编码
        /// </summary>
        [JsonProperty("shipperPostCode")]
        public string ShipperPostCode { get; set; }
        /// <summary>
        /// 发件人省
        /// </summary>
        [JsonProperty("shipperStateOrProvince")]
        public string ShipperStateOrProvince { get; set; }
        /// <summary>
        /// 发件人详细地址
        /// </summary>
        [JsonProperty("shipperStreet")]
        public string ShipperStreet { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        [JsonProperty("weight")]
        public string Weight { get; set; }

        /// <summary>
        /// 口岸代码
        /// </summary>
        [JsonProperty("clearancePort")]
        public string ClearancePort { get; set; }
    }
}
