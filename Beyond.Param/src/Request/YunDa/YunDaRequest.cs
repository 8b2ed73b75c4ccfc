/*
 * Shapes the XML of a batch order for XmlSerializer: the root <orders> holds one <order> element
 * per list entry with no wrapper element, and each order nests a <sender>, a <receiver> and an
 * <items> wrapper of <item> children. Sender and receiver use the same child tag names, so both
 * blocks come out with the same shape. When ProductInfos is null, no <items> element is written.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Beyond.Param.Request.YunDa
{
    /// <summary>
    /// 韵达下单请求报文; written by XmlSerializer under the snake_case tags below, then Base64 and
    /// URL encoded into the xmldata form field.
    /// </summary>
    [Serializable]
    [XmlRoot("orders")]
    public class YunDaRequest
    {
        /// <summary>
        /// Starts as an empty list, so a new request can take orders straight away. An empty list
        /// writes a bare &lt;orders/&gt; with no order children.
        /// </summary>
        private List<YunDaOrder> _orders = new List<YunDaOrder>();

        /// <summary>
        /// 订单
        /// </summary>
        [XmlElement("order")]
        public List<YunDaOrder> Orders
        {
            get { return _orders; }
            // Null is accepted, and like an empty list it writes no <order> elements.
            set { _orders = value; }
        }
    }

    /// <summary>
    /// 一个订单
    /// </summary>
    [Serializable]
    public class YunDaOrder
    {
        /// <summary>
        /// 订单唯一序列号
        /// </summary>
        [XmlElement("order_serial_no")]
        public string OrderSerialNo { get; set; }

        /// <summary>
        /// 大客户系统订单号
        /// </summary>
        [XmlElement("khddh")]
        public string Khddh { get; set; }

        /// <summary>
        /// 订单类型
        /// </summary>
        [XmlElement("order_type")]
        public string OrderType { get; set; }

        /// <summary>
        /// 寄件人
        /// </summary>
        [XmlElement("sender")]
        public YunDaSenderInfo SenderInfo { get; set; }

        /// <summary>
        /// 收件人
        /// </summary>
        [XmlElement("receiver")]
        public YunDaReceiverInfo ReceiverInfo { get; set; }

        /// <summary>
        /// 商品
        /// </summary>
        [XmlArray("items")]
        [XmlArrayItem("item")]
        public List<YunDaProductInfo> ProductInfos { get; set; }
    }

    /// <summary>
    /// 寄件人信息
    /// </summary>
    [Serializable]
    public class YunDaSenderInfo
    {
        /// <summary>
        /// These tag names only need to be unique within the &lt;sender&gt; element. The same names
        /// inside &lt;receiver&gt; do not clash.
        /// </summary>
        [XmlElement("name")]
        public string Name { get; set; }

        [XmlElement("company")]
        public string Company { get; set; }

        /// <summary>
        /// 省市区
        /// </summary>
        [XmlElement("city")]
        public string City { get; set; }

        [XmlElement("address")]
        public string Address { get; set; }

        [XmlElement("postcode")]
        public string Postcode { get; set; }

        [XmlElement("phone")]
        public string Phone { get; set; }

        [XmlElement("mobile")]
        public string Mobile { get; set; }
    }

    /// <summary>
    /// 收件人信息
    /// </summary>
    [Serializable]
    public class YunDaReceiverInfo
    {
        [XmlElement("name")]
        public string Name { get; set; }

        [XmlElement("company")]
        public string Company { get; set; }

        /// <summary>
        /// 省市区
        /// </summary>
        [XmlElement("city")]
        public string City { get; set; }

        [XmlElement("address")]
        public string Address { get; set; }

        /// <summary>
        /// The property is spelled PostCode here and Postcode on the sender, but both write the
        /// same &lt;postcode&gt; tag.
        /// </summary>
        [XmlElement("postcode")]
        public string PostCode { get; set; }

        [XmlElement("phone")]
        public string Phone { get; set; }

        [XmlElement("mobile")]
        public string Mobile { get; set; }
    }

    /// <summary>
    /// 商品信息
    /// </summary>
    [Serializable]
    public class YunDaProductInfo
    {
        [XmlElement("name")]
        public string Name { get; set; }

        /// <summary>
        /// Because this is an int, it is always written and comes out as 0 when it was never set.
        /// </summary>
        [XmlElement("number")]
        public int Number { get; set; }
    }
}
