namespace Beyond.Business.FPX
{
    /// <summary>
    /// FPX运单创建参数
    /// </summary>
    public class FPXCreateParam
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FPXCreateParam()
        {
            // CurrencyType, Longitude, Latitude and PutawayTime start with fixed defaults, so a
            // caller that never sets them still sends these values. Every other field stays null
            // until it is assigned.
            CurrencyType = "￥";
            // Longitude and latitude are kept as strings. The property comments limit each to 20
            // characters or fewer.
            Longitude = "114.06667";
            Latitude = "22.61667";
            // PutawayTime starts as an empty string rather than null, so it is always present when
            // this object is serialized.
            PutawayTime = "";
        }

        /// <summary>
        /// 包裹号
        /// </summary>
        public string PackageCode { get; set; }
        /// <summary>
        /// [非必填]运单号，同一派件合作商唯一。不传则系统自动生成。
        /// </summary>
        public string ShippingNo { get; set; }

        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string Consignee { get; set; }
        /// <summary>
        /// 投递区
        /// </summary>
        public string DeliveryDistrict { get; set; }

        /// <summary>
        /// 投递菜公司类型
        /// </summary>
        public string DeliveryType { get; set; }

        /// <summary>
        /// 收货地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 收件人手机
        /// </summary>
        public string ConsigneePhone { get; set; }

        /// <summary>
        /// 备用电话
        /// </summary>
        public string ConsigneeTel { get; set; }
        /// <summary>
        /// 币种类型
        /// </summary>
        public string CurrencyType { get; set; }

        /// <summary>
        /// 派费
        /// </summary>
        public string DeliveryFee { get; set; }

        /// <summary>
        /// 订单出库时间，yyyy-MM-dd HH:mm:ss
        /// </summary>
        public string OutboundTime { get; set; }


        /// <summary>
        /// [非必填，默认啊 ”114.06667“ ]经度。长度小于等于 20
        /// </summary>
        public string Longitude { get; set; }

        /// <summary>
        /// [非必填，默认啊 ”22.61667“]纬度。长度小于等于 20
        /// </summary>
        public string Latitude { get; set; }

        /// <summary>
        /// 订单上网时间，yyyy-MM-dd HH:mm:ss
        /// </summary>
        public string PutawayTime { get; set; }
    }
}
