/*
 * Shapes an outbound notice payload, in which one logistics ID and code apply to a list of
 * order-number and delivery-number pairs.
 */
using System.Collections.Generic;

namespace Beyond.Param.Transport
{
    /// <summary>
    /// 京东出仓通知清单
    /// </summary>
    public class OutboundNoticeList
    {
        public string orderNo { get; set; }
        public string deliveryNo { get; set; }
    }

    public class OutboundNoticeData
    {
        /// <summary>
        /// No constructor creates this list, so it stays null until assigned.
        /// </summary>
        public List<OutboundNoticeList> outboundNoticeList { get; set; }
        public int logisticsId { get; set; }
        public string logisticsCode { get; set; }
    }
}
