/*
 * Wraps a list of logisticsOrder objects. The list starts null rather than empty, so one must be
 * assigned before adding orders, and the setter keeps the caller's list itself, not a copy.
 */
using System.Collections.Generic;

namespace Beyond.Entity.TaoBaoTMApi
{
    /// <summary>
    /// 物流单详细信息，包含多个子节点
    /// </summary>
    public class logisticsDetail
    {
        /// <summary>
        /// 物流单
        /// </summary>
        private List<logisticsOrder> _logisticsOrders;

        #region Public Properties

        /// <summary>
        /// 物流单
        /// </summary>
        public List<logisticsOrder> logisticsOrders
        {
            get { return this._logisticsOrders; }
            set { this._logisticsOrders = value; }
        }
        #endregion

    }

}
