/*
 * Holds a ConditionResult of trade order logistic rows, together with their order detail rows and
 * summary values for product names, bag names, quantity and total price. It has the same shape as
 * TaoBaoOrderList but is built around logistic records rather than order master records. Like that
 * class, it only stores what callers assign.
 */
using System.Collections.Generic;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity;

namespace Beyond.Entity.Transport
{
   public class TaoBaoOrderLogisticList
    {
        ConditionResult<TR_TBD_TradeOrderLogistic> _TradeOrderLogistic;
        /// <summary>
        /// 订单
        /// </summary>
        public ConditionResult<TR_TBD_TradeOrderLogistic> TradeOrderLogistic
        {
            get { return _TradeOrderLogistic; }
            set { _TradeOrderLogistic = value; }
        }
        List<TR_TBD_TradeOrderDtl> _TradeOrderDtlList;
        /// <summary>
        /// 订单物流详细
        /// </summary>
        public List<TR_TBD_TradeOrderDtl> TradeOrderDtlList
        {
            get { return _TradeOrderDtlList; }
            set { _TradeOrderDtlList = value; }
        }

        /// <summary>
        /// 商品名称，多个以逗号分隔
        /// </summary>
        string _CatalogName;
        /// <summary>
        /// 商品名称
        /// </summary>
        public string CatalogName
        {
            get { return _CatalogName; }
            set { _CatalogName = value; }
        }

        /// <summary>
        /// Stored as a single string. Any joining of several bag names into it happens in the code
        /// that sets it.
        /// </summary>
        string _BagName;
        /// <summary>
        /// 包名
        /// </summary>
        public string BagName
        {
            get { return _BagName; }
            set { _BagName = value; }
        }
        int _ProductNum;
        /// <summary>
        /// 商品数量
        /// </summary>
        public int ProductNum
        {
            get { return _ProductNum; }
            set { _ProductNum = value; }
        }
        /// <summary>
        /// 总价
        /// </summary>
        decimal _ProductPrice;
        /// <summary>
        /// Zero until set, and the class does not compute it from TradeOrderDtlList.
        /// </summary>
        public decimal ProductPrice
        {
            get { return _ProductPrice; }
            set { _ProductPrice = value; }
        }
    }
}
