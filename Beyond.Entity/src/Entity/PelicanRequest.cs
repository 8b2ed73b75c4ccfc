/*
 * Holds the four string values of a Pelican request: app key, channel code, destination street and
 * order number, each a plain get/set property with no validation.
 */
namespace Beyond.Entity
{
    public class PelicanRequest
    {
        private string _AppKey;
        private string _ChannelCode;
        private string _ConsigneeStreet;
        /// <summary>
        /// This field backs orderNo, whose property name starts in lower case unlike the other
        /// three.
        /// </summary>
        private string _orderNo;
        /// <summary>
        /// key
        /// </summary>
        public string AppKey { get => _AppKey; set => _AppKey = value; }
        
        /// <summary>
        /// 渠道编码
        /// </summary>
        public string ChannelCode { get => _ChannelCode; set => _ChannelCode = value; }
        /// <summary>
        /// 目的路由
        /// </summary>
        public string ConsigneeStreet { get => _ConsigneeStreet; set => _ConsigneeStreet = value; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string orderNo { get => _orderNo; set => _orderNo = value; }
    }
}
