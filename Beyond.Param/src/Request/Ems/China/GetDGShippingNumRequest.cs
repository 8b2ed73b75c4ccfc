using System;
using Newtonsoft.Json;

namespace Beyond.Param.Request.Ems.China
{
    /// <summary>
    /// 获取EMS危险品运单号参数对象
    /// </summary>
    [Serializable]
    public class GetDGShippingNumRequest
    {
        /// <summary>
        /// 包裹重量
        /// </summary>
        [JsonProperty("weight")]
        public string Weight { get; set; }


        /// <summary>
        /// 物流渠道编码
        /// </summary>
        [JsonProperty("customChannelCode")]
        public string customChannelCode { get; set; }


        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty("orderNo")]
        public string OrderNo { get; set; }


        /// <summary>
        /// 发件人姓名
        /// </summary>
        [JsonProperty("shipperName")]
        public string ShipperName { get; set; }


        /// <summary>
        /// 发件人邮编
        /// </summary>
        [JsonProperty("shipperPostCode")]
        public string ShipperPostCode { get; set; }


        /// <summary>
        /// 发件人固话。固话及手机号至少填写一个
        /// </summary>
        [JsonProperty("shipperPhone")]
        public string ShipperPhone { get; set; }


        /// <summary>
        /// 发件人城市
        /// </summary>
        [JsonProperty("shipperCity")]
        public string ShipperCity { get; set; }


        /// <summary>
        /// 发件人区县
        /// </summary>
        [JsonProperty("shipperCounty")]
        public string ShipperCounty { get; set; }


        /// <summary>
        /// 发件人省
        /// </summary>
        [JsonProperty("shipperStateOrProvince")]
        public string ShipperStateOrProvince { get; set; }


        /// <summary>
        /// 发件人街道
        /// </summary>
        [JsonProperty("shipperStreet")]
        public string ShipperStreet { get; set; }


        /// <summary>
        /// 收件人姓名
        /// </summary>
        [JsonProperty("consigneeName")]
        public string ConsigneeName { get; set; }


        /// <summary>
        /// 收件人邮编
        /// </summary>
        [JsonProperty("consigneePostalCode")]
        public string ConsigneePostalCode { get; set; }


        /// <summary>
        /// 收件人手机
        /// </summary>
        [JsonProperty("consigneePhone")]
        public string ConsigneePhone { get; set; }


        /// <summary>
        /// 收件人省/州/道
        /// </summary>
        [JsonProperty("consigneeStateOrProvince")]
        public string ConsigneeStateOrProvince { get; set; }


        /// <summary>
        /// 收件人城市
        /// </summary>
        [JsonProperty("consigneeCity")]
        public string ConsigneeCity { get; set; }


        /// <summary>
        /// 收件人区(县)
        /// </summary>
        [JsonProperty("consigneeCounty")]
        public string ConsigneeCounty { get; set; }


        /// <summary>
        /// 收件人街道
        /// </summary>
        [JsonProperty("consigneeStreet")]
        public string ConsigneeStreet { get; set; }
    }
}
