/// <summary>
/// 获取提交物流单上传到海关所需XML内容提交api.ashx 请求参数
/// </summary>
namespace Beyond.Connect
{
    /// <summary>
    /// 获取物流单的参数
    /// </summary>
    public class LabelRequestParameters
    {
        /// <summary>
        /// Every field here is a string except WeightOz and Value, so switches such as Test and
        /// ValidateAddress hold text, not a bool. Any property never assigned stays null.
        /// </summary>
        public string AccountID
        {
            get;  set; 
        }

        public string PassPhrase
        {
            get;
            set;
        }

        public string Test
        {
            get;
            set;
        }

        public string RequesterID
        {
            get;
            set;
        }

        public string PartnerCustomerID
        {
            get;
            set;
        }

        /// <summary>
        /// 订单号
        /// </summary>
        public string PartnerTransactionID
        {
            get;
            set;
        }

        public string LabelSubtype
        {
            get;
            set;
        }

        public string ValidateAddress
        {
            get;
            set;
        }

        public string ImageFormat
        {
            get;
            set;
        }

        public string ToDeliveryPoint
        {
            get;
            set;
        }

        public string ReferenceID
        {
            get;
            set;
        }

        /// <summary>
        /// 物流类型
        /// </summary>
        public string MailClass
        {
            get;
            set;
        }

        /// <summary>
        /// 包裹重量,包裹重量，单位为g，类型为double
        /// 没有，重量提交0即可
        /// </summary>
        public double WeightOz
        {
            // An unassigned double is 0. That matches the rule above of sending 0 when there is no
            // weight.
            get;
            set;
        }


        /// <summary>
        /// 申报价值(单位是美元)
        /// </summary>
        public float Value
        {
            // A float cannot hold every decimal amount exactly. When unset it is 0, the same as a
            // declared value of zero.
            get;
            set;
        }

        /// <summary>
        /// 物品描述
        /// </summary>
        /// 物品描述
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// 收件人省州
        /// </summary>
        /// 收件人省州
        public string ToState
        {
            get;
            set;
        }
        
        /// <summary>
        /// 收件人城市
        /// </summary>
        /// 收件人城市
        public string ToCity
        {
            get;
            set;
        }

        /// <summary>
        /// 收件人邮编
        /// </summary>
        /// 收件人邮编
        public string ToPostalCode
        {
            get;
             set;
        }

        public string ToCompany
        {
            get;
            set;
        }

        public string ToName
        {
            get;
            set;
        }
        /// <summary>
        /// 收件人国家代码
        /// </summary>
        public string ToCountryCode
        {
            get;
            set;
        }

        /// <summary>
        /// 收件人地址1
        /// </summary>
        /// <remarks>
        /// 收件人地址1
        /// </remarks>
        public string ToAddress1
        {
            get;
            set;
        }

        /// <summary>
        /// 收件人地址2
        /// </summary>
        /// <remarks>
        /// 收件人地址2
        /// </remarks>
        public string ToAddress2
        {
            get;
            set;
        }

        /// <summary>
        /// 收件人地址3
        /// </summary>
        /// <remarks>
        /// 收件人地址3
        /// </remarks>
        public string ToAddress3
        {
            get;
            set;
        }

        /// <summary>
        /// 收件人地址4
        /// </summary>
        public string ToAddress4
        {
            get;
            set;
        }


        /// <summary>
        /// 发件人城市
        /// </summary>
        public string FromCity
        {
            get;
            set;
        }

        /// <summary>
        /// 发件人公司
        /// </summary>
        public string FromCompany
        {
            get;
            set;
        }

        /// <summary>
        /// 发件人邮编
        /// </summary>
        public string FromPostalCode
        {
            get;
            set;
        }

        /// <summary>
        /// 发件人省份
        /// </summary>
        public string FromState
        {
            get;
            set;
        }

        /// <summary>
        /// 发件人国家
        /// </summary>
        public string FromCountry
        {
            get;
            set;
        }

        /// <summary>
        /// 退件地址
        /// </summary>

        public string ReturnAddress1
        {
            get;
            set;
        }

        /// <summary>
        /// 条形码所需课程发票/申报单号
        /// </summary>
        public string Image1
        {
            // The four Image properties are plain strings. Their roles come only from the
            // summaries above each one. If the numbers are reordered, the summaries must move with
            // them.
            get;
            set;
        }

        /// <summary>
        /// 跟踪码
        /// </summary>
        public string Image2
        {
            get;
            set;
        }

        /// <summary>
        /// 订单号
        /// </summary>
        public string Image3
        {
            get;
            set;
        }

        /// <summary>
        /// 入库单号
        /// </summary>
        public string Image4
        {
            get;
            set;
        }

        /// <summary>
        /// 物流承运商：SFC（顺丰） 默认为PSC
        /// </summary>
        public string TransportType
        {
            // The class does not apply the default named above. The property stays null unless a
            // caller sets it.
            get;
            set;
        }

        /// <summary>
        /// 提供的物流异常原因对应的字段
        /// </summary>
        public string Code
        {
            // Code is free text. The class does not check it against any list of reasons.
            get;
            set;
        }

    }
}
