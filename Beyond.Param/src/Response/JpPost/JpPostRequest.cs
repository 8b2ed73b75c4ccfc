using Beyond.Param.Common;
using Beyond.Param.Request.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Beyond.Param.Response.JpPost
{
    /// <summary>
    /// Order submission body sent to the carrier as JSON. Property names are fixed by the
    /// JsonProperty attributes, so renaming a C# property does not change the wire format. Numeric
    /// fields such as Value, Weight and the item quantities are strings, so the caller must format
    /// them (for example "1.25" for weight in kilograms) before sending; nothing here checks that
    /// they parse.
    /// </summary>
    [Serializable]
    public class JpPostRequest
    {
        /// <summary>
        /// JPPOST
        /// </summary>
        [JsonProperty("channelCode")]
        public string ChannelCode { get; set; }
        /// <summary>
        /// 发件人姓名
        /// </summary>
        [JsonProperty("shipperName")]
        public string ShipperName { get; set; }
        /// <summary>
        /// 发件人电话
        /// </summary>
        [JsonProperty("shipperPhone")]
        public string ShipperPhone { get; set; }
        /// <summary>
        /// 发件人邮编
        /// </summary>
        [JsonProperty("shipperPostCode")]
        public string ShipperPostCode { get; set; }
        /// <summary>
        /// 发件人城市
        /// </summary>
        [JsonProperty("shipperCity")]
        public string ShipperCity { get; set; }
        /// <summary>
        /// 发件人所在区
        /// </summary>
        [JsonProperty("shipperCounty")]
        public string ShipperCounty { get; set; }
        /// <summary>
        /// 发件人所在街道
        /// </summary>
        [JsonProperty("shipperStreet")]
        public string ShipperStreet { get; set; }
        /// <summary>
        /// 发件人所在门牌号
        /// </summary>
        [JsonProperty("shipperHouseNo")]
        public string ShipperHouseNo { get; set; }
        /// <summary>
        /// 收件人国家
        /// </summary>
        [JsonProperty("consigneeCountryCode")]
        public string ConsigneeCountryCode { get; set; }
        /// <summary>
        /// 收件人城市
        /// </summary>
        [JsonProperty("consigneeCity")]
        public string ConsigneeCity { get; set; }
        /// <summary>
        /// 收件人姓名
        /// </summary>
        [JsonProperty("consigneeName")]
        public string ConsigneeName { get; set; }
        /// <summary>
        /// 收件人电话
        /// </summary>
        [JsonProperty("consigneePhone")]
        public string ConsigneePhone { get; set; }
        /// <summary>
        /// 收件人邮编
        /// </summary>
        [JsonProperty("consigneePostalCode")]
        public string ConsigneePostalCode { get; set; }
        /// <summary>
        /// 收件人州/省
        /// </summary>
        [JsonProperty("consigneeStateOrProvince")]
        public string ConsigneeStateOrProvince { get; set; }
        /// <summary>
        /// 收件人地址
        /// </summary>
        [JsonProperty("consigneeStreet")]
        public string ConsigneeStreet { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty("orderNo")]
        public string OrderNo { get; set; }
        /// <summary>
        /// 商品详情
        /// </summary>
        [JsonProperty("skus")]
        public List<JpPostSkusItem> Skus { get; set; }
        /// <summary>
        /// 包裹实际货值
        /// </summary>
        [JsonProperty("value")]
        public string Value { get; set; }
        /// <summary>
        /// 包裹实际重量（千克）
        /// </summary>
        [JsonProperty("weight")]
        public string Weight { get; set; }
    }

    /// <summary>
    /// One goods line of the order. Quantity, UnitValue and UnitWeight are strings on the wire; the
    /// total weight is not derived from these here and must be set separately on the order.
    /// </summary>
    [Serializable]
    public class JpPostSkusItem
    {
        /// <summary>
        /// 产品名称
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }
        /// <summary>
        /// 产品编码/sku编码
        /// </summary>
        [JsonProperty("code")]
        public string Code { get; set; }
        /// <summary>
        /// 产品数量
        /// </summary>
        [JsonProperty("quantity")]
        public string Quantity { get; set; }
        /// <summary>
        /// 产品实际单价
        /// </summary>
        [JsonProperty("unitValue")]
        public string UnitValue { get; set; }
        /// <summary>
        /// 货币币别
        /// </summary>
        [JsonProperty("currencyCode")]
        public string CurrencyCode { get; set; }
        /// <summary>
        /// 产品单位重量（千克）
        /// </summary>
        [JsonProperty("unitWeight")]
        public string UnitWeight { get; set; }
    }
}
