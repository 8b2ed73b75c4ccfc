/*
 * Defines the JSON payloads for a postal channel. TwEPostRequest holds one parcel with flat
 * shipper and consignee fields plus a list of TwEPostSkus line items, and
 * TwEPostTrackingNumberRequest carries only an order number and a channel code. Every property
 * wraps one private field, and Newtonsoft.Json attributes map it to a camelCase key. Serializing a
 * TwEPostRequest nests each TwEPostSkus object inside the skus array. Quantities, weights and
 * values are all held as strings, so the caller formats them and the JSON carries them as quoted
 * text. No member computes or validates anything.
 */
using System;
using System.Collections.Generic;

namespace Beyond.Param.Request.TwEPost
{
    [Serializable]
    public class TwEPostRequest
    {
        /// <summary>
        /// The channel code acts as the execution flag described in its comment. It is accepted as
        /// any string and sent under channelCode.
        /// </summary>
        private string _channelCode; // 执行标识
        /// <summary>
        /// The parcel request carries its own tracking number field. The class does not fill it
        /// from any other request; the caller must set it.
        /// </summary>
        private string _trackingNumber; // 台湾平邮运单号
        private string _consigneeName; // 收件人姓名
        private string _consigneePhone; // 收件人电话
        private string _consigneePostalCode; // 收件人邮政编码
        private string _consigneeStreet; // 收件人地址
        private string _orderNo; // 订单号
        /// <summary>
        /// Quantity is a string, so "3" is written as "quantity": "3" rather than the number 3.
        /// </summary>
        private string _quantity; // 货物数量
        private string _shipperName; // 发件人姓名
        private string _shipperPhone; // 发件人电话
        private string _shipperPostCode; // 发件人邮政编码
        private string _shipperStreet; // 发件人地址
        /// <summary>
        /// The list starts null. If the caller never assigns one, default Newtonsoft settings write
        /// "skus": null, while an assigned empty list writes "skus": [].
        /// </summary>
        private List<TwEPostSkus> _skus; // sku信息
        /// <summary>
        /// The declared value is a string, so decimal formatting such as "12.50" versus "12.5" is
        /// up to the caller and is sent as typed.
        /// </summary>
        private string _value; // 运单申报价值
        /// <summary>
        /// Weight is in grams per the field comment, so a 1.2 kg parcel is sent as "1200". The
        /// string is not parsed or range-checked here.
        /// </summary>
        private string _weight; // 构成包裹的物品总重量 单位为g

        /// <summary>
        /// 执行标识
        /// fromCode
        /// </summary>
        [Newtonsoft.Json.JsonProperty("channelCode")]
        public string ChannelCode
        {
            get { return _channelCode; }
            set { _channelCode = value; }
        }

        /// <summary>
        /// 台湾平邮运单号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("trackingNumber")]
        public string TrackingNumber
        {
            get { return _trackingNumber; }
            set { _trackingNumber = value; }
        }

        /// <summary>
        /// 收件人姓名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consigneeName")]
        public string ConsigneeName
        {
            get { return _consigneeName; }
            set { _consigneeName = value; }
        }

        /// <summary>
        /// 收件人电话
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consigneePhone")]
        public string ConsigneePhone
        {
            get { return _consigneePhone; }
            set { _consigneePhone = value; }
        }

        /// <summary>
        /// 收件人邮政编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consigneePostalCode")]
        public string ConsigneePostalCode
        {
            get { return _consigneePostalCode; }
            set { _consigneePostalCode = value; }
        }

        /// <summary>
        /// 收件人地址
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consigneeStreet")]
        public string ConsigneeStreet
        {
            get { return _consigneeStreet; }
            set { _consigneeStreet = value; }
        }

        /// <summary>
        /// 订单号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderNo")]
        public string OrderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }

        /// <summary>
        /// 货物数量
        /// </summary>
        [Newtonsoft.Json.JsonProperty("quantity")]
        public string Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        /// <summary>
        /// 发件人姓名
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shipperName")]
        public string ShipperName
        {
            get { return _shipperName; }
            set { _shipperName = value; }
        }

        /// <summary>
        /// 发件人电话
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shipperPhone")]
        public string ShipperPhone
        {
            get { return _shipperPhone; }
            set { _shipperPhone = value; }
        }

        /// <summary>
        /// 发件人邮政编码
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shipperPostCode")]
        public string ShipperPostCode
        {
            get { return _shipperPostCode; }
            set { _shipperPostCode = value; }
        }

        /// <summary>
        /// As with every property here, the JsonProperty string is the wire key. Renaming the C#
        /// property alone leaves the JSON unchanged, while editing the attribute string changes
        /// what the receiver sees.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shipperStreet")]
        public string ShipperStreet
        {
            get { return _shipperStreet; }
            set { _shipperStreet = value; }
        }

        /// <summary>
        /// sku信息
        /// </summary>
        [Newtonsoft.Json.JsonProperty("skus")]
        public List<TwEPostSkus> Skus
        {
            // The getter returns the same list instance the caller assigned. Items added to that
            // list after assignment still appear when the request is serialized.
            get { return _skus; }
            set { _skus = value; }
        }

        /// <summary>
        /// 运单申报价值
        /// </summary>
        [Newtonsoft.Json.JsonProperty("value")]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// 构成包裹的物品总重量 单位为g
        /// </summary>
        [Newtonsoft.Json.JsonProperty("weight")]
        public string Weight
        {
            get { return _weight; }
            set { _weight = value; }
        }
    }

    /// <summary>
    /// sku信息
    /// </summary>
    [Serializable]
    public class TwEPostSkus
    {
        /// <summary>
        /// Each instance is one line item in the skus array. None of its properties carry doc
        /// comments, and every value, including quantities and money amounts, is a string.
        /// </summary>
        private string _code;
        private string _countryCode;
        private string _name;
        private string _quantity;
        /// <summary>
        /// TotalValue is stored as given and not derived. With UnitValue "2.50" and Quantity "4",
        /// TotalValue stays whatever the caller assigned instead of becoming "10.00".
        /// </summary>
        private string _totalValue;
        private string _unitDescription;
        private string _unitOfMeasurement;
        private string _unitValue;
        /// <summary>
        /// Unit weight is separate from the parcel-level Weight on TwEPostRequest. Nothing sums
        /// unit weights into that total.
        /// </summary>
        private string _unitWeight;
        /// <summary>
        /// The currency code sits on each line item, and nothing ties it to the parcel-level value
        /// or to other items in the same list.
        /// </summary>
        private string _currencyCode;

        [Newtonsoft.Json.JsonProperty("code")]
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        [Newtonsoft.Json.JsonProperty("countryCode")]
        public string CountryCode
        {
            get { return _countryCode; }
            set { _countryCode = value; }
        }

        [Newtonsoft.Json.JsonProperty("name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [Newtonsoft.Json.JsonProperty("quantity")]
        public string Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        [Newtonsoft.Json.JsonProperty("totalValue")]
        public string TotalValue
        {
            get { return _totalValue; }
            set { _totalValue = value; }
        }

        [Newtonsoft.Json.JsonProperty("unitDescription")]
        public string UnitDescription
        {
            get { return _unitDescription; }
            set { _unitDescription = value; }
        }

        [Newtonsoft.Json.JsonProperty("unitOfMeasurement")]
        public string UnitOfMeasurement
        {
            get { return _unitOfMeasurement; }
            set { _unitOfMeasurement = value; }
        }

        [Newtonsoft.Json.JsonProperty("unitValue")]
        public string UnitValue
        {
            get { return _unitValue; }
            set { _unitValue = value; }
        }

        [Newtonsoft.Json.JsonProperty("unitWeight")]
        public string UnitWeight
        {
            get { return _unitWeight; }
            set { _unitWeight = value; }
        }

        [Newtonsoft.Json.JsonProperty("currencyCode")]
        public string CurrencyCode
        {
            get { return _currencyCode; }
            set { _currencyCode = value; }
        }
    }



    /// <summary>
    /// This payload holds only orderNo and channelCode. Its keys match those in TwEPostRequest, so
    /// the same two values identify the order in both payloads.
    /// </summary>
    [Serializable]
    public class TwEPostTrackingNumberRequest
    {
        private string _orderNo;
        private string _channelCode;

        /// <summary>
        /// 订单号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderNo")]
        public string OrderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }

        /// <summary>
        /// 执行标识
        /// fromCode
        /// </summary>
        [Newtonsoft.Json.JsonProperty("channelCode")]
        public string ChannelCode
        {
            get { return _channelCode; }
            set { _channelCode = value; }
        }
    }
}
