using System.Collections.Generic;
using Beyond.Entity.DBEntity;

namespace Beyond.Entity.Transport
{
    /// <summary>
    /// Aggregate of everything shown on one waybill's detail view, filled by the caller; any list
    /// or object may be null when not loaded.
    /// </summary>
    public class TransportOrderDetailNew
    {
        /// <summary>
        /// 运单主表信息
        /// </summary>
        public TR_TransportOrderMst OrderMst { get; set; }
        
        /// <summary>
        /// 运单主表附加信息
        /// </summary>
        public TR_TransportOrderDtl OrderDtl { get; set; }
        
        /// <summary>
        /// 包裹
        /// </summary>
        public List<TR_TransportFromMst> fromList { get; set; }
        
        /// <summary>
        /// 明细
        /// </summary>
        public List<TR_TransportFromItem> itemList { get; set; }
        
        /// <summary>
        /// 申报要素
        /// </summary>
        public List<TR_TransportFromDtl> dtlList { get; set; }
        
        /// <summary>
        /// 用户
        /// </summary>
        public Mem_UserDtl userDtl { get; set; }
        
        /// <summary>
        /// 用户
        /// </summary>
        public Mem_UserMst userMst { get; set; }
        
        /// <summary>
        /// 订单日志
        /// </summary>
        public List<Log_OrderLog> logList { get; set; }
        
        /// <summary>
        /// 运费
        /// </summary>
        public decimal FreightPrice { get; set; }
        
        /// <summary>
        /// 服务费
        /// </summary>
        public decimal ServicePrice { get; set; }

        /// <summary>
        /// 保险费
        /// </summary>
        public decimal InsuranceCost { get; set; }
        
        /// <summary>
        /// 汇率
        /// </summary>
        public decimal ExchangeRate { get; set; }

        /// <summary>
        /// 关税
        /// </summary>
        public decimal Tariff { get; set; }
        
        /// <summary>
        /// 折扣
        /// </summary>
        public decimal Discount { get; set; }

        /// <summary>
        /// 订单支付
        /// </summary>
        public Fin_OrderPay orderPay { get; set; }
        
        /// <summary>
        /// 转运地流单
        /// </summary>
        public List<Tst_LogisticsTransferTrace> traceList { get; set; }

        /// <summary>
        /// 转运地流单详细
        /// </summary>
        public List<Tst_LogisticsTransferTraceDetail> traceResultList { get; set; }
        
        /// <summary>
        /// 拆单记录
        /// </summary>
        public List<Tst_SplitTransportOrder> splitTransportOrderList { get; set; }

        /// <summary>
        /// 渠道额外信息
        /// </summary>
        public List<Tst_TransportChannel> channelList { get; set; }
        
        /// <summary>
        /// 物流商信息
        /// </summary>
        public Tst_LogisticsTransferMst logistics { get; set; }

        /// <summary>
        /// 申报人姓名
        /// </summary>
        public string SalesName { get; set; }
    }
}
