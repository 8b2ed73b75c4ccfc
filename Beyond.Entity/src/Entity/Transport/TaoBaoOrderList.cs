/*
 * Bundles a ConditionResult of trade order master rows with lists of detail rows, order-source
 * entries and logistic rows, plus summary values for product names, bag names, quantity and total
 * price, so that one object carries a whole order listing. Each property only stores and returns
 * its backing field. Nothing here fills, filters or cross-checks the lists against
 * TradeOrderMstList, so keeping them about the same orders is the job of the code that builds the
 * object.
 */
using System.Collections.Generic;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity;

namespace Beyond.Entity.Transport
{
    public class TaoBaoOrderList
    {
        ConditionResult<TR_TBD_TradeOrderMst> _TradeOrderMstList;
        /// <summary>
        /// 列表
        /// </summary>
        public ConditionResult<TR_TBD_TradeOrderMst> TradeOrderMstList
        {
            get { return _TradeOrderMstList; }
            set { _TradeOrderMstList = value; }
        }
        List<TR_TBD_TradeOrderDtl> _TradeOrderDtlList;
        /// <summary>
        /// 订单详细信息
        /// </summary>
        public List<TR_TBD_TradeOrderDtl> TradeOrderDtlList
        {
            get { return _TradeOrderDtlList; }
            set { _TradeOrderDtlList = value; }
        }

        /// <summary>
        /// Each TransportOderFrom entry pairs a trade order ID with its order form code, so this
        /// list works as a lookup from an order to its source. It is null until assigned.
        /// </summary>
        List<TransportOderFrom> _TransportOderFromList;
        /// <summary>
        /// 订单来源
        /// </summary>
        public List<TransportOderFrom> TransportOderFromList
        {
            get { return _TransportOderFromList; }
            set { _TransportOderFromList = value; }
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
        /// 包名，多个以逗号分隔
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
        /// <summary>
        /// Starts at zero when unset, and nothing here counts it from TradeOrderDtlList, so it
        /// holds only what a caller writes.
        /// </summary>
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
        /// 商品总价
        /// </summary>
        decimal _ProductPrice;
        /// <summary>
        /// Decimal keeps money amounts free of binary rounding. Like ProductNum, the value is
        /// stored as given and is not summed from the detail rows here.
        /// </summary>
        public decimal ProductPrice
        {
            get { return _ProductPrice; }
            set { _ProductPrice = value; }
        }
        /// <summary>
        /// 物流信息
        /// </summary>
        List<TR_TBD_TradeOrderLogistic> _TradeOrderLogisticList;
        /// <summary>
        /// 订单物流信息
        /// </summary>
        public List<TR_TBD_TradeOrderLogistic> TradeOrderLogisticList
        {
            get { return _TradeOrderLogisticList; }
            set { _TradeOrderLogisticList = value; }
        }

    }
}
