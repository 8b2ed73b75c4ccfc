using System;
using Newtonsoft.Json;

namespace Beyond.Param.Request.Sakawa
{
    /// <summary>
    /// 佐川 打印面单请求; TrackingNumber is filled from the shipment.create reply before printing.
    /// </summary>
    [Serializable]
    public class SakawaPrintInfoRequest
    {
        /// <summary>
        /// 单号
        /// </summary>
        [JsonProperty("orderNo")]
        public string OrderNo { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        [JsonProperty("trackingNumber")]
        public string TrackingNumber { get; set; }

        /// <summary>
        /// 委托编号
        /// </summary>
        [JsonProperty("commissionNumber")]
        public string CommissionNumber { get; set; }

        /// <summary>
        /// 收件人
        /// </summary>
        [JsonProperty("consigneeName")]
        public string ConsigneeName { get; set; }

        /// <summary>
        /// 收件人电话
        /// </summary>
        [JsonProperty("consigneePhone")]
        public string ConsigneePhone { get; set; }

        /// <summary>
        /// 收件人国家
        /// </summary>
        [JsonProperty("consigneeCountry")]
        public string ConsigneeCountry { get; set; }

        /// <summary>
        /// 收件人省
        /// </summary>
        [JsonProperty("consigneeStateOrProvince")]
        public string ConsigneeStateOrProvince { get; set; }

        /// <summary>
        /// 收件人市
        /// </summary>
        [JsonProperty("consigneeCity")]
        public string ConsigneeCity { get; set; }

        /// <summary>
        /// 收件人邮编
        /// </summary>
        [JsonProperty("consigneePostalCode")]
        public string ConsigneePostalCode { get; set; }

        /// <summary>
        /// 收件人地址
        /// </summary>
        [JsonProperty("consigneeStreet")]
        public string ConsigneeStreet { get; set; }

        /// <summary>
        /// 收件人门牌号
        /// </summary>
        [JsonProperty("consigneeHouseNo")]
        public string ConsigneeHouseNo { get; set; }

        /// <summary>
        /// 寄件人
        /// </summary>
        [JsonProperty("shipperName")]
        public string ShipperName { get; set; }

        /// <summary>
        /// 寄件人电话
        /// </summary>
        [JsonProperty("shipperPhone")]
        public string ShipperPhone { get; set; }

        /// <summary>
        /// 寄件人邮编
        /// </summary>
        [JsonProperty("shipperPostCode")]
        public string ShipperPostCode { get; set; }

        /// <summary>
        /// 寄件人地址
        /// </summary>
        [JsonProperty("shipperAddress")]
        public string ShipperAddress { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        [JsonProperty("quantity")]
        public string Quantity { get; set; }

        /// <summary>
        /// 重量，如 "1.5kg"
        /// </summary>
        [JsonProperty("weight")]
        public string Weight { get; set; }

        /// <summary>
        /// 品名（多个以;分隔）
        /// </summary>
        [JsonProperty("goodsName")]
        public string GoodsName { get; set; }

        /// <summary>
        /// 额外参数
        /// </summary>
        [JsonProperty("extraParam")]
        public SakawaExtraParam ExtraParam { get; set; }
    }
}
