/*
 * Holds a buyer, a seller and a delivery code, with the lines for that delivery in
 * TransportFromDtl, each a MoreTransportFromDtl.
 */
using System.Collections.Generic;

namespace Beyond.Entity.API
{
    public class MoreTransportFromMst
    {
        /// <summary>
        /// 客户
        /// </summary>
        public string BuyerName { get; set; }

        /// <summary>
        /// 承运商
        /// </summary>
        public string SellerName { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string DeliveryCode { get; set; }

        /// <summary>
        /// This list is not initialised, so it stays null until it is assigned.
        /// </summary>
        public List<Beyond.Entity.API.MoreTransportFromDtl> TransportFromDtl { get; set; }
    }
}
