using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Beyond.Param.Request.FzPost
{
    /// <summary>
    /// 创建订单参数对象
    /// </summary>
    [Serializable]
    public class FzPostRequest
    {
        /// <summary>
        /// 物流渠道编码
        /// </summary>
        [JsonProperty("customChannelCode")]
        public string customChannelCode { get; set; }


        /// <summary>
        /// 客户编码
        /// </summary>
        [JsonProperty("organizationCode")]
        public string organizationCode { get; set; }


        /// <summary>
        /// 客户订单号（可以先空）
        /// </summary>
        [JsonProperty("referenceNo")]
        public string referenceNo { get; set; }


        /// <summary>
        /// 客户唯一订单号
        /// </summary>
        [JsonProperty("orderNo")]
        public string orderNo { get; set; }


        /// <summary>
        /// 收件信息-收件人姓名
        /// </summary>
        [JsonProperty("consigneeName")]
        public string consigneeName { get; set; }


        /// <summary>
        /// 收件信息-收件人电话
        /// </summary>
        [JsonProperty("consigneePhone")]
        public string consigneePhone { get; set; }


        /// <summary>
        /// 收件信息-省
        /// </summary>
        [JsonProperty("consigneeStateOrProvince")]
        public string consigneeStateOrProvince { get; set; }


        /// <summary>
        /// 收件信息-城市
        /// </summary>
        [JsonProperty("consigneeCity")]
        public string consigneeCity { get; set; }


        /// <summary>
        /// 收件信息-区县
        /// </summary>
        [JsonProperty("consigneeCounty")]
        public string consigneeCounty { get; set; }


        /// <summary>
        /// 收件信息-街道
        /// </summary>
        [JsonProperty("consigneeStreet")]
        public string consigneeStreet { get; set; }


        /// <summary>
        /// 收件信息-门牌号
        /// </summary>
        [JsonProperty("consigneeHouseNo")]
        public string consigneeHouseNo { get; set; }


        /// <summary>
        /// 发件信息-发件人姓名
        /// </summary>
        [JsonProperty("shipperName")]
        public string shipperName { get; set; }


        /// <summary>
        /// 发件信息-发件人电话
        /// </summary>
        [JsonProperty("shipperPhone")]
        public string shipperPhone { get; set; }


        /// <summary>
        /// 发件信息-省州道
        /// </summary>
        [JsonProperty("shipperStateOrProvince")]
        public string shipperStateOrProvince { get; set; }


        /// <summary>
        /// 发件信息-城市
        /// </summary>
        [JsonProperty("shipperCity")]
        public string shipperCity { get; set; }


        /// <summary>
        /// 发件信息-区县
        /// </summary>
        [JsonProperty("shipperCounty")]
        public string shipperCounty { get; set; }


        /// <summary>
        /// 发件信息-街道
        /// </summary>
        [JsonProperty("shipperStreet")]
        public string shipperStreet { get; set; }


        /// <summary>
        /// 发件信息-门牌号
        /// </summary>
        [JsonProperty("shipperHouseNo")]
        public string shipperHouseNo { get; set; }


        /// <summary>
        /// 物品信息
        /// </summary>
        public List<Beyond.Param.Request.Common.Skus> skus { get; set; }


        /// <summary>
        /// 退件地址
        /// </summary>
        [JsonProperty("returnAddress")]
        public string returnAddress { get; set; }
    }
}
