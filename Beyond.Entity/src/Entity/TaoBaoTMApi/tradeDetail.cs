/*
 * Wraps a list of trade orders. The list starts null, and the setter keeps the caller's list
 * instance, so later changes the caller makes to that list show up here.
 */
using System.Collections.Generic;

namespace Beyond.Entity.TaoBaoTMApi
{
    /// <summary>
    /// 交易详情：交易订单列表
    /// </summary>
    public class tradeDetail
    {
        private List<tradeOrder> _tradeOrders;

        #region Public Properties

        /// <summary>
        /// 交易订单
        /// </summary>
        public List<tradeOrder> tradeOrders
        {
            get { return this._tradeOrders; }
            set { this._tradeOrders = value; }
        }
        #endregion
    }
}
