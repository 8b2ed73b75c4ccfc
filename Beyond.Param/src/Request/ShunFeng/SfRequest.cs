/*
 * Defines the XML shapes that XmlSerializer turns into a 顺丰 order request. SfRequest is the root,
 * with service and lang attributes, a text Head and a Body holding one SfOrder. The sender (j_)
 * and recipient (d_) fields, plus the product, payment and weight settings, all become attributes
 * of the Order element. Its cargo and added services are repeated child elements placed straight
 * under Order, with no wrapper. String members left null are omitted from the output, while the
 * decimal cargo amount is always written.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Beyond.Param.Request.ShunFeng
{
    /// <summary>
    /// 顺丰下单请求报文 &lt;Request service lang&gt;&lt;Head/&gt;&lt;Body&gt;&lt;Order/&gt;&lt;/Body&gt;&lt;/Request&gt;; the XML
    /// text is signed as it is written, so it must not be changed after serialization.
    /// </summary>
    [Serializable]
    [XmlRoot("Request")]
    public class SfRequest
    {
        /// <summary>
        /// 服务码
        /// </summary>
        [XmlAttribute("service")]
        public string Service { get; set; }

        /// <summary>
        /// 语言
        /// </summary>
        [XmlAttribute("lang")]
        public string Lang { get; set; }

        /// <summary>
        /// 接入编码
        /// </summary>
        [XmlElement("Head")]
        public string Head { get; set; }

        /// <summary>
        /// 请求体
        /// </summary>
        [XmlElement("Body")]
        public SfBody SfBody { get; set; }
    }

    /// <summary>
    /// 请求体：一个订单
    /// </summary>
    [Serializable]
    public class SfBody
    {
        /// <summary>
        /// The order is written as an Order element directly inside Body; when SfOrder is null,
        /// XmlSerializer writes no Order element and Body stays empty.
        /// </summary>
        [XmlElement("Order")]
        public SfOrder SfOrder { get; set; }
    }

    /// <summary>
    /// 订单，字段均为 Order 元素的属性（j_ 寄件方，d_ 到件方）
    /// </summary>
    [Serializable]
    public class SfOrder
    {
        /// <summary>
        /// Every attribute below is a string and is copied into the XML unchanged. A null one is
        /// left out of the element rather than written as an empty attribute, so the caller must
        /// fill each value the receiver needs.
        /// </summary>
        [XmlAttribute("orderid")] public string OrderId { get; set; }
        [XmlAttribute("j_company")] public string JCompany { get; set; }
        [XmlAttribute("j_contact")] public string JContact { get; set; }
        [XmlAttribute("j_tel")] public string JTel { get; set; }
        [XmlAttribute("j_mobile")] public string JMobile { get; set; }
        [XmlAttribute("j_shippercode")] public string JShippercode { get; set; }
        [XmlAttribute("j_country")] public string JCountry { get; set; }
        [XmlAttribute("j_province")] public string JProvince { get; set; }
        [XmlAttribute("j_city")] public string JCity { get; set; }
        [XmlAttribute("j_county")] public string JCounty { get; set; }
        [XmlAttribute("j_address")] public string JAddress { get; set; }
        [XmlAttribute("j_post_code")] public string JPostCode { get; set; }
        [XmlAttribute("d_company")] public string DCompany { get; set; }
        [XmlAttribute("d_contact")] public string DContact { get; set; }
        [XmlAttribute("d_tel")] public string DTel { get; set; }
        [XmlAttribute("d_mobile")] public string DMobile { get; set; }
        [XmlAttribute("d_deliverycode")] public string DDeliverycode { get; set; }
        [XmlAttribute("d_country")] public string DCountry { get; set; }
        [XmlAttribute("d_province")] public string DProvince { get; set; }
        [XmlAttribute("d_city")] public string DCity { get; set; }
        [XmlAttribute("d_county")] public string DCounty { get; set; }
        [XmlAttribute("d_address")] public string DAddress { get; set; }
        [XmlAttribute("d_post_code")] public string DPostCode { get; set; }
        /// <summary>
        /// 快件产品类别
        /// </summary>
        [XmlAttribute("express_type")] public string ExpressType { get; set; }
        /// <summary>
        /// Declared value, its currency, pay method and parcel count are plain strings, so the
        /// caller does all number formatting; nothing is converted here.
        /// </summary>
        [XmlAttribute("declared_value")] public string DeclaredValue { get; set; }
        [XmlAttribute("declared_value_currency")] public string DeclaredValueCurrency { get; set; }
        [XmlAttribute("pay_method")] public string PayMethod { get; set; }
        [XmlAttribute("parcel_quantity")] public string ParcelQuantity { get; set; }
        /// <summary>
        /// 月结卡号
        /// </summary>
        [XmlAttribute("custid")] public string Custid { get; set; }
        /// <summary>
        /// Total weight and send start time are likewise strings, sent in whatever format the
        /// caller gives them.
        /// </summary>
        [XmlAttribute("cargo_total_weight")] public string CargoTotalWeight { get; set; }
        [XmlAttribute("sendstarttime")] public string SendStartTime { get; set; }
        [XmlAttribute("order_source")] public string OrderSource { get; set; }
        [XmlAttribute("remark")] public string Remark { get; set; }

        /// <summary>
        /// 货物
        /// </summary>
        [XmlElement("Cargo")]
        public List<SfCargo> Cargoes { get; set; }

        /// <summary>
        /// 增值服务；为空时不输出
        /// </summary>
        [XmlElement("AddedService")]
        public List<SfAddedService> AddedService { get; set; }
    }

    /// <summary>
    /// 货物
    /// </summary>
    [Serializable]
    public class SfCargo
    {
        /// <summary>
        /// Count and weight are strings passed through as given, so their units and format are the
        /// caller's choice.
        /// </summary>
        [XmlAttribute("name")] public string Name { get; set; }
        [XmlAttribute("count")] public string Count { get; set; }
        [XmlAttribute("weight")] public string Weight { get; set; }
        /// <summary>
        /// Amount is a decimal that XmlSerializer formats with invariant culture and keeps the
        /// scale, so 12.50m becomes amount="12.50". Being a value type, it is never omitted, and a
        /// cargo without a price still writes amount="0".
        /// </summary>
        [XmlAttribute("amount")] public decimal Amount { get; set; }
        [XmlAttribute("currency")] public string Currency { get; set; }
    }

    /// <summary>
    /// 增值服务
    /// </summary>
    [Serializable]
    public class SfAddedService
    {
        /// <summary>
        /// Value1 is a second parameter written beside value; a null value or value1 drops only
        /// that attribute from its AddedService element.
        /// </summary>
        [XmlAttribute("name")] public string Name { get; set; }
        [XmlAttribute("value")] public string Value { get; set; }
        [XmlAttribute("value1")] public string Value1 { get; set; }
    }
}
