using Beyond.Entity.DBEntity;
using System;
using System.Collections.Generic;
using Beyond.ViewEntity;
using Hqew.DMSFrame.Entity;

namespace Beyond.Entity.Transport
{
    /// <summary>
    /// 运单详情
    /// </summary>
    public class TransportOrderDetail
    {
        /// <summary>
        /// 主体
        /// </summary>
        public Tst_TransportOrder OrderMst { get; set; }

        /// <summary>
        /// 运送单主体
        /// </summary>
        public List<Tst_TransportFromMst> fromList { get; set; }

        /// <summary>
        /// 运送单明细
        /// </summary>
        public List<Tst_TransportFromDtl> DtlList { get; set; }

        /// <summary>
        /// 发件方详情
        /// </summary>
        public Mem_UserDtl userDtl { get; set; }

        /// <summary>
        /// 发件发详情主体
        /// </summary>
        public Mem_UserMst userMst { get; set; }


        /// <summary>
        /// 物流记录
        /// </summary>
        public List<Log_OrderLog> logList { get; set; }

        /// <summary>
        /// 物流费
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
        /// 支付详情
        /// </summary>
        public Fin_OrderPay orderPay { get; set; }
        /// <summary>
        /// 物流追踪
        /// </summary>
        public List<Tst_LogisticsTransferTrace> traceList { get; set; }

        /// <summary>
        /// 物流轨迹结果集
        /// </summary>
        public List<Tst_LogisticsTransferTraceDetail> traceResultList { get; set; }


        /// <summary>
        /// 运单拆分单
        /// </summary>
        public List<Tst_SplitTransportOrder> splitTransportOrderList { get; set; }

        /// <summary>
        /// 运单拆分单视图
        /// </summary>
        public List<Tst_SplitTransportOrderView> splitTransportOrderViewList { get; set; }

        /// <summary>
        /// 运输渠道
        /// </summary>
        public List<Tst_TransportChannel> channelList { get; set; }

        /// <summary>
        /// 越境物流订单信息
        /// </summary>
        public Tst_LogisticsTransferMst logistics { get; set; }
        /// <summary>
        /// 销售人员姓名
        /// </summary>
        public string SalesName { get; set; }

        /// <summary>
        /// 新增订单主体
        /// </summary>
        public TrView_TransportOrderAll draneNorAll { get; set; }
        /// <summary>
        /// 新增订单发件人收件人明细
        /// </summary>
        public List<TrView_TransportFromAll> trFromAllList { get; set; }
        /// <summary>
        /// 新增商品详情(该字段在返回的json中不需要!)
        /// </summary>
        public List<TR_TransportFromItem> trFromItemList { get; set; }
        /// <summary>
        /// 运单主体
        /// </summary>
        public TR_TransportOrderMst draneNorMst { get; set; }
        /// <summary>
        /// 运送单明细(发货人)
        /// </summary>
        public List<TR_TransportFromMst> trFromMstList { get; set; }
        /// <summary>
        /// 运单明细(物流订单)
        /// </summary>
        public List<TR_TransportOrderMst> draneNorMstList { get; set; }
        /// <summary>
        /// 运单-主体派送单
        /// </summary>
        public TR_TransportOrderDtl draneNorDtl { get; set; }
    }
    /// <summary>
    /// 批量新增运单
    /// </summary>
    public class TransportOrderDetails
    {
        /// <summary>
        /// 线下派送单号
        /// </summary>
        public string OSDeliveryCode { get; set; }
        /// <summary>
        /// 批量生成的多个线下派送单号
        /// </summary>
        public List<string> OSDeliveryCodes { get; set; }
        /// <summary>
        /// 运单编号
        /// </summary>
        public string TransportOrderCode { get; set; }
        /// <summary>
        /// 渠道编号
        /// </summary>
        public string ChannelCode { get; set; }
        /// <summary>
        /// 运费
        /// </summary>
        public decimal FreightAmount { get; set; }
        /// <summary>
        /// 附加费/服务费
        /// </summary>
        public decimal AddAmount { get; set; }
        /// <summary>
        /// 保险费
        /// </summary>
        public decimal InsuranceAmount { get; set; }
        /// <summary>
        /// 总费用
        /// </summary>
        public decimal TotalAmount { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public decimal Weight { get; set; }
        /// <summary>
        /// 物品清单
        /// </summary>
        public List<OrderItem> Item { get; set; }
    }
    /// <summary>
    /// 物品清单
    /// </summary>
    public class OrderItem
    {
        /// <summary>
        /// 物品简称
        /// </summary>
        public String ProductName { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int ProductNum { get; set; }
    }
    /// <summary>
    /// Adds display fields to the base waybill entity for views that show the goods with the order.
    /// Items is a single string, not a list, so callers get the goods already combined into one
    /// text value.
    /// </summary>
    public class TransportOrderEx : Tst_TransportOrder
    {
        /// <summary>
        /// 包裹名称
        /// </summary>
        public string CatalogName { get; set; }
        /// <summary>
        /// 礼包名称
        /// </summary>
        public string BagName { get; set; }
        /// <summary>
        /// 物品数量
        /// </summary>
        public int ProductNum { get; set; }
        /// <summary>
        /// 物品价值
        /// </summary>
        public decimal ProductPrice { get; set; }
        /// <summary>
        /// 运送单详情
        /// </summary>
        public TR_TransportOrderDtl OrderDtl { get; set; }
        /// <summary>
        /// 运单物品
        /// </summary>
        public string Items { get; set; }
    }

    /// <summary>
    /// 运单拆分
    /// </summary>
    public class TransportOrderSplit
    {
        /// <summary>
        /// 运单
        /// </summary>
        public Tst_TransportOrder Order { get; set; }
        /// <summary>
        /// 拆分运单
        /// </summary>
        public List<Tst_SplitTransportOrder> SplitOrder { get; set; }
    }

    /// <summary>
    /// 分件单视图
    /// </summary>
    public class TranSportSeparateView
    {
        /// <summary>
        /// 分件单列表
        /// </summary>
        public ConditionResult<Tst_TranSportSeparate> TranSportSeparateList { get; set; }
        /// <summary>
        /// 分件单子项列表
        /// </summary>
        public List<Tst_TranSportSeparateChild> TranSportSeparateChildList { get; set; }
    }
}
