/*
 * Describes one trade order: an ID, a remark, a nested buyer and a list of items, all held in
 * plain fields. The buyer and the item list start null and are stored by reference, so callers
 * must check both before using them. An empty list and a null list are both possible.
 */
using System.Collections.Generic;

namespace Beyond.Entity.TaoBaoTMApi
{
    /// <summary>
    /// 交易订单
    /// </summary>
    public class tradeOrder
    {
        private string _tradeOrderId;
        private string _tradeRemark;
        private buyer _buyer;
        private List<item> _items;

        #region Public Properties

        /// <summary>
        /// 交易订单号
        /// </summary>
        public string tradeOrderId
        {
            get { return this._tradeOrderId; }
            set { this._tradeOrderId = value; }
        }

        /// <summary>
        /// 交易备注
        /// </summary>
        public string tradeRemark
        {
            get { return this._tradeRemark; }
            set { this._tradeRemark = value; }
        }

        /// <summary>
        /// 买家
        /// </summary>
        public buyer buyer
        {
            get { return this._buyer; }
            set { this._buyer = value; }
        }

        /// <summary>
        /// 商品
        /// </summary>
        public List<item> items
        {
            get { return this._items; }
            set { this._items = value; }
        }
        #endregion
    }
}
