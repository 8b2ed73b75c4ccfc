/*
 * Collects the data about one trade order in a single object. It holds the order master row, its
 * logistic and detail rows, a ConditionResult of shipment master rows, order log entries, shipment
 * item groups keyed by delivery code, and the order form code. Nothing here links the lists to
 * TradeOrderMst, so keeping them about the same order is up to the code that fills them.
 */
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity;
using System;
using System.Collections.Generic;

namespace Beyond.Entity.TransportNew
{
    /// <summary>
    /// Needed when instances go through runtime serialization such as BinaryFormatter. Every field
    /// type must be serializable too, or that serialization fails at run time.
    /// </summary>
    [Serializable]
    public class TradeOrderDetail
    {

        /// <summary>
        /// 交易订单Mst
        /// </summary>
        TR_TBD_TradeOrderMst _TradeOrderMst;
        /// <summary>
        /// 交易订单对象
        /// </summary>
        public TR_TBD_TradeOrderMst TradeOrderMst
        {
            get { return _TradeOrderMst; }
            set { _TradeOrderMst = value; }
        }
        /// <summary>
        /// 交易订单物流信息
        /// </summary>
        List<TR_TBD_TradeOrderLogistic> _TradeOrderLogisticList;
        /// <summary>
        /// 交易订单物流信息列表
        /// </summary>
        public List<TR_TBD_TradeOrderLogistic> TradeOrderLogisticList
        {
            get { return _TradeOrderLogisticList; }
            set { _TradeOrderLogisticList = value; }
        }

        /// <summary>
        /// 交易订单明细
        /// </summary>
        List<TR_TBD_TradeOrderDtl> _TradeOrderDtlList;

        /// <summary>
        /// 交易订单明细列表
        /// </summary>
        public List<TR_TBD_TradeOrderDtl> TradeOrderDtlList
        {
            get { return _TradeOrderDtlList; }
            set { _TradeOrderDtlList = value; }
        }
        /// <summary>
        /// 发货单Mst信息
        /// </summary>
        ConditionResult<TR_TransportFromMst> _TransportFromMstlList;

        /// <summary>
        /// 发货单MstList信息
        /// </summary>
        public ConditionResult<TR_TransportFromMst> TransportFromMstlList
        {
            get { return _TransportFromMstlList; }
            set { _TransportFromMstlList = value; }
        }

        List<Log_OrderLog> _OrderLogList;
        /// <summary>
        /// 订单日志列表
        /// </summary>
        public List<Log_OrderLog> OrderLogList
        {
            get { return _OrderLogList; }
            set { _OrderLogList = value; }
        }

        /// <summary>
        /// 发货信息
        /// </summary>
        List<TransportFromDtl> _ListTransportFromDtl;
        /// <summary>
        /// Each TransportFromDtl entry groups the shipment items under one delivery code, so an
        /// order with several delivery codes gets one entry per code.
        /// </summary>
        public List<TransportFromDtl> ListTransportFromDtl
        {
            get { return _ListTransportFromDtl; }
            set { _ListTransportFromDtl = value; }
        }

        /// <summary>
        /// 订单来看源
        /// </summary>
        int _OrderForm;
        /// <summary>
        /// IDCard:身份证快递,NormalDelivery:普通快递,CrossBord:CrossBord跨境快递
        /// </summary>
        public int OrderForm
        {
            get { return _OrderForm; }
            set { _OrderForm = value; }
        }
    }
}
