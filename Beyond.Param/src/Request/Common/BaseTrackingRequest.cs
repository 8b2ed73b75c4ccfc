/*
 * Models a tracking request body: a channel code and an order number, followed by the sender's and
 * the recipient's name, postcode, phone and address parts. Every property is an auto-implemented
 * string with a Newtonsoft JsonProperty name. JSON therefore uses camelCase keys such as
 * channelCode and orderNo, whatever the PascalCase C# names are. Properties left unset stay null,
 * and Newtonsoft writes them as null unless serializer settings say otherwise.
 */
using System;
using Newtonsoft.Json;

namespace Beyond.Param.Request.Common
{
    /// <summary>
    /// The Serializable attribute serves .NET runtime serializers only. The JSON key names come
    /// solely from the JsonProperty attributes.
    /// </summary>
    [Serializable]
    public class BaseTrackingRequest
    {
      
        /// <summary>
        /// 渠道代码 HQ-渠道 或 WMS-仓库
        /// </summary>
        [JsonProperty("channelCode")]
        public string ChannelCode
        {
            // The existing comment names two channel values, but the setter accepts any string,
            // including null.
            get;
            set;
        }

        /// <summary>
        /// 订单号
        /// </summary>
		[JsonProperty("orderNo")]
        public string OrderNo
        {
            get;
            set;
        }

        #region 发件人信息)
        /// <summary>
        /// 发货人姓名
        /// </summary>
		[JsonProperty("shipperName")]
        public string ShipperName
        {
            get;
            set;
        }

        /// <summary>
        /// 发货人邮编
        /// </summary>
		[JsonProperty("shipperPostCode")]
        public string ShipperPostCode
        {
            get;
            set;
        }

        /// <summary>
        /// 发货人电话
        /// </summary>
		[JsonProperty("shipperPhone")]
        public string ShipperPhone
        {
            get;
            set;
        }

        /// <summary>
        /// 发货人城市
        /// </summary>
		[JsonProperty("shipperCity")]
        public string ShipperCity
        {
            get;
            set;
        }

        /// <summary>
        /// 发货人区
        /// </summary>
		[JsonProperty("shipperCounty")]
        public string ShipperCounty
        {
            get;
            set;
        }

        /// <summary>
        /// 发货人省或州
        /// </summary>
		[JsonProperty("shipperStateOrProvince")]
        public string ShipperStateOrProvince
        {
            // The state or province sits in its own key, separate from the city, county and street
            // keys. Callers should split an address into these parts rather than put it all in the
            // street field.
            get;
            set;
        }

        /// <summary>
        /// 发货人街道
        /// </summary>
		[JsonProperty("shipperStreet")]
        public string ShipperStreet
        {
            get;
            set;
        }
        #endregion

        #region 收货人信息)
        /// <summary>
        /// 收货人姓名
        /// </summary>
		[JsonProperty("consigneeName")]
        public string ConsigneeName
        {
            get;
            set;
        }

        /// <summary>
        /// 收货人邮编
        /// </summary>
		[JsonProperty("consigneePostalCode")]
        public string ConsigneePostalCode
        {
            // The recipient key is consigneePostalCode while the sender key is shipperPostCode.
            // Code that reads or builds this JSON must use each spelling exactly as written.
            get;
            set;
        }

        /// <summary>
        /// 收货人电话
        /// </summary>
		[JsonProperty("consigneePhone")]
        public string ConsigneePhone
        {
            get;
            set;
        }

        /// <summary>
        /// 收货人省或州
        /// </summary>
		[JsonProperty("consigneeStateOrProvince")]
        public string ConsigneeStateOrProvince
        {
            get;
            set;
        }

        /// <summary>
        /// 收货人城市
        /// </summary>
		[JsonProperty("consigneeCity")]
        public string ConsigneeCity
        {
            get;
            set;
        }

        /// <summary>
        /// 收货人区
        /// </summary>
		[JsonProperty("consigneeCounty")]
        public string ConsigneeCounty
        {
            get;
            set;
        }

        /// <summary>
        /// 收货人街道
        /// </summary>
		[JsonProperty("consigneeStreet")]
        public string ConsigneeStreet
        {
            // The street is the last address part. No property combines the parts into a full
            // address, so consumers must join them themselves.
            get;
            set;
        }
        #endregion
    }

}
