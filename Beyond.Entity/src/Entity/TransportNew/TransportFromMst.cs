/*
 * Groups several lists and ConditionResult query results about transport-from and transport orders
 * into one object, and defines two flat row types used for display. TransportFromMst only stores
 * references: each of its six properties returns and replaces the same list or ConditionResult
 * object, so changing a returned list changes what the instance holds. Nothing initializes the
 * fields, so every collection is null until assigned, and readers must check for null before
 * iterating. The two row classes hold column values and have no behavior.
 */
using System;
using System.Collections.Generic;
namespace Beyond.Entity.TransportNew
{
    /// <summary>
    /// 集货订单实体
    /// </summary>
    public class TransportFromMst
    {
        //支付完成的集货单列表
        private List<TransportFromMstSMP> _transportFromMstList;
        //三方订单的详细
        private List<Entity.DBEntity.TR_TBD_TradeOrderDtl> _tradeOrderDtlList;
        /// <summary>
        /// 如意外订单的集货单集合
        /// </summary>
        private Hqew.DMSFrame.Entity.ConditionResult<Beyond.Entity.DBEntity.TR_TransportFromMst> _resultTWX_TransportFromMst;
        /// <summary>
        /// 如意外订单的运输单集合
        /// </summary>
        private Hqew.DMSFrame.Entity.ConditionResult<Beyond.Entity.DBEntity.TR_TransportOrderMst> _resultTWX_TransportOrder;

        /// <summary>
        /// Holds TWXTransportOrderEx rows, defined in this file, and is null until a caller assigns
        /// a list.
        /// </summary>
        private List<TWXTransportOrderEx> _listTransportOrderEx;

        /// <summary>
        /// The elements are DBEntity rows of type Tst_LogisticsTransferDtl, not the
        /// TWXLogisticsTransferDtlEx rows defined further down.
        /// </summary>
        private List<Entity.DBEntity.Tst_LogisticsTransferDtl> _listLogisticsTransferDtl;

        /// <summary>
        /// 支付的集货单列表
        /// </summary>
        public List<TransportFromMstSMP> TransportFromMstList
        {
            // Returns the stored list reference itself, so adding to or removing from the result
            // changes this object's list.
            get { return _transportFromMstList; }
            set { _transportFromMstList = value; }
        }

        /// <summary>
        /// 三方订单的详细
        /// </summary>
        public List<Entity.DBEntity.TR_TBD_TradeOrderDtl> TradeOrderDtlList
        {
            get { return _tradeOrderDtlList; }
            set { _tradeOrderDtlList = value; }
        }

        /// <summary>
        /// 如意外订单的集货单集合
        /// </summary>
        public Hqew.DMSFrame.Entity.ConditionResult<Beyond.Entity.DBEntity.TR_TransportFromMst> ResultTWX_TransportFromMst
        {
            get { return _resultTWX_TransportFromMst; }
            set { _resultTWX_TransportFromMst = value; }
        }

        /// <summary>
        /// 如意外订单的运输单集合
        /// </summary>
        public Hqew.DMSFrame.Entity.ConditionResult<Beyond.Entity.DBEntity.TR_TransportOrderMst> ResultTWX_TransportOrder
        {
            get { return _resultTWX_TransportOrder; }
            set { _resultTWX_TransportOrder = value; }
        }
        /// <summary>
        /// 如意的运输单列表
        /// </summary>
        public List<TWXTransportOrderEx> ListTransportOrderEx
        {
            get { return _listTransportOrderEx; }
            set { _listTransportOrderEx = value; }
        }
        /// <summary>
        /// Accepts null and any list instance; no copy is made, so the caller and this object share
        /// the same list.
        /// </summary>
        public List<DBEntity.Tst_LogisticsTransferDtl> ListLogisticsTransferDtl
        {
            get { return _listLogisticsTransferDtl; }
            set { _listLogisticsTransferDtl = value; }
        } 
    }

    /// <summary>
    /// A display row whose time and weight are strings, so sorting or summing them needs parsing
    /// first; as text, for example, "9.5" sorts after "10.2".
    /// </summary>
    public class TWXTransportOrderEx
    {
       private string _transportOrderCode;
       /// <summary>
        /// 运输单号
        /// </summary>
       public string TransportOrderCode
       {
           get { return _transportOrderCode; }
           set { _transportOrderCode = value; }
       }

       private string _opUserName;
       /// <summary>
       /// 操作人姓名
       /// </summary>
       public string OpUserName
       {
           get { return _opUserName; }
           set { _opUserName = value; }
       }

       private string _transportOrderCreateTime;
       /// <summary>
       /// 运输单创建时间
       /// </summary>
       public string TransportOrderCreateTime
       {
           get { return _transportOrderCreateTime; }
           set { _transportOrderCreateTime = value; }
       }

       /// <summary>
       /// Stored as text, so no total is computed here; summing across rows requires parsing each
       /// string into a number.
       /// </summary>
       private string _totalWeight;
       /// <summary>
       /// 集货单的总重量
       /// </summary>
       public string TotalWeight
       {
           get { return _totalWeight; }
           set { _totalWeight = value; }
       }

       /// <summary>
       /// A plain int that defaults to 0, so an unset count cannot be told apart from a real count
       /// of zero.
       /// </summary>
       private int _deliveryCount;
       /// <summary>
       /// 集货单数量
       /// </summary>
       public int DeliveryCount
       {
           get { return _deliveryCount; }
           set { _deliveryCount = value; }
       }


       private string _deliveryCode;
       /// <summary>
       /// 集货单编码
       /// </summary>
       public string DeliveryCode
       {
           get { return _deliveryCode; }
           set { _deliveryCode = value; }
       }
    }
    
    /// <summary>
    /// A flat row combining a transport order code and id with one logistics transfer detail's id,
    /// code, creation time and operator.
    /// </summary>
    public class TWXLogisticsTransferDtlEx
    {
        private string _transportOrderCode;
        /// <summary>
         /// 运输单号
         /// </summary>
        public string TransportOrderCode
        {
            get { return _transportOrderCode; }
            set { _transportOrderCode = value; }
        }

        /// <summary>
        /// Typed as string here, while transportOrderID in TransportFromAll is a long, so moving
        /// the value between them needs parsing or formatting.
        /// </summary>
        private string _transportOrderID;
        /// <summary>
        /// 物流转单主表id
        /// </summary>
        public string TransportOrderID
        {
            get { return _transportOrderID; }
            set { _transportOrderID = value; }
        }

        private int _logisticsTransferDtlID;
        /// <summary>
        /// 物流转单的dtlid
        /// </summary>
        public int LogisticsTransferDtlID
        {
            get { return _logisticsTransferDtlID; }
            set { _logisticsTransferDtlID = value; }
        }


        private string _logisticsTransferDtlCode;
        /// <summary>
        /// 物流转单的单号（集货单号）
        /// </summary>
        public string LogisticsTransferDtlCode
        {
            get { return _logisticsTransferDtlCode; }
            set { _logisticsTransferDtlCode = value; }
        }


        /// <summary>
        /// A non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _logisticsTransferDtlCreateTime;
        /// <summary>
        /// 物流转单创建时间
        /// </summary>
        public DateTime LogisticsTransferDtlCreateTime
        {
            get { return _logisticsTransferDtlCreateTime; }
            set { _logisticsTransferDtlCreateTime = value; }
        }

        /// <summary>
        /// A non-nullable int defaulting to 0, so an unset operator reads as user 0.
        /// </summary>
        private int _logisticsTransferDtlUser;
        /// <summary>
        /// 物流转单操作人
        /// </summary>
        public int LogisticsTransferDtlUser
        {
            get { return _logisticsTransferDtlUser; }
            set { _logisticsTransferDtlUser = value; }
        }
    }
}
