using System;
using System.Collections.Generic;

namespace Beyond.Param.JsonEntity
{
    /// <summary>
    /// 创建删除单据
    /// </summary>
    public class TR_CreateOrderToJson : IDisposable
    {
        /// <summary>
        /// Set by the first Dispose call so that later calls return at once.
        /// </summary>
        private bool m_disposed; // To detect redundant calls

        public string ecCompanyId { get; set; }
        /// <summary>
        /// 物流服务商编码
        /// </summary>
        public string logisticProviderID { get; set; }
        /// <summary>
        /// 商户系统用户标识（物流编码 LPCode）
        /// </summary>
        public string customerId { get; set; }
        /// <summary>
        /// 发件人网点名称
        /// </summary>
        public string siteName { get; set; }
        /// <summary>
        /// 订单号（物流单号）
        /// </summary>
        public string txLogisticID { get; set; }
        /// <summary>
        /// 渠道
        /// </summary>
        public string tradeNo { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string mailNo { get; set; }
        /// <summary>
        /// 单据类型 (0 物品托寄 1 快件退回 2 换单)
        /// </summary>
        public int orderType { get; set; }
        /// <summary>
        /// 服务类型
        /// </summary>
        public long serviceType { get; set; }
        /// <summary>
        /// 上门取件时间段开始（不得早于当前系统时间）
        /// </summary>
        public DateTime? sendStartTime { get; set; }
        /// <summary>
        /// 上门取件时间段结束（不得早于当前系统时间）
        /// </summary>
        public DateTime? sendEndTime { get; set; }
        /// <summary>
        /// 快件托寄物保价金额，单位：分。传整数，否则会报错。 默认 3000 元，最高 50000 元。
        /// </summary>
        public long goodsValue { get; set; }
        /// <summary>
        /// 当有多个物品时，填“物品”，单位：分
        /// </summary>
        public long itemsValue { get; set; }
        /// <summary>
        /// 特殊服务类型
        /// </summary>
        public int? special { get; set; }
        /// <summary>
        /// 寄托物备注类型
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 总费用（保费）商家私密
        /// </summary>
        public long? totalServiceFee { get; set; }
        /// <summary>
        /// 购买邮费（保费）商家私密
        /// </summary>
        public long? buyServiceFee { get; set; }
        /// <summary>
        /// 代收款分润 （保费）商家私密
        /// </summary>
        public long? codSplitFee { get; set; }
        /// <summary>
        /// 寄件人
        /// </summary>
        public TR_CreateOrderEx sender { get; set; }
        /// <summary>
        /// 收件人
        /// </summary>
        public TR_CreateOrderEx receiver { get; set; }
        /// <summary>
        /// 请求数据
        /// </summary>
        public List<TR_CreateOrderExItem> Items { get; set; }

        /// <summary>
        /// Holds no resources, so disposing only marks the object; suppressing finalization skips
        /// the finalizer pass.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Protect the method against double dispose
        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls, from user code or the finalizer, are a no-op.
            if (m_disposed)
                return;

            // False when called from the finalizer, where other managed objects may already be
            // finalized and must not be touched.
            if (disposing)
            {
                // Free any other managed objects here.
            }
            // Free any unmanaged objects here.

            m_disposed = true;
        }
        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~TR_CreateOrderToJson()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Sender or receiver address block of the courier order; the same type serves both roles.
    /// </summary>
    public class TR_CreateOrderEx : IDisposable
    {
        /// <summary>
        /// Set by the first Dispose call so that later calls return at once.
        /// </summary>
        private bool m_disposed; // To detect redundant calls

        public string name { get; set; }
        public string postCode { get; set; }
        public string phone { get; set; }
        public string mobile { get; set; }
        public string prov { get; set; }
        public string city { get; set; }
        public string address { get; set; }
        public string District { get; set; }

        /// <summary>
        /// Holds no resources, so disposing only marks the object; suppressing finalization skips
        /// the finalizer pass.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Protect the method against double dispose
        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls, from user code or the finalizer, are a no-op.
            if (m_disposed)
                return;

            if (disposing)
            {
                // Free any other managed objects here.
            }
            // Free any unmanaged objects here.

            m_disposed = true;
        }
        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~TR_CreateOrderEx()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// One declared item of the courier order; itemValue is a whole number, like goodsValue.
    /// </summary>
    public class TR_CreateOrderExItem : IDisposable
    {
        /// <summary>
        /// Set by the first Dispose call so that later calls return at once.
        /// </summary>
        private bool m_disposed; // To detect redundant calls

        public string itemName { get; set; }
        public int number { get; set; }
        public long itemValue { get; set; }

        /// <summary>
        /// Holds no resources, so disposing only marks the object; suppressing finalization skips
        /// the finalizer pass.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Protect the method against double dispose
        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls, from user code or the finalizer, are a no-op.
            if (m_disposed)
                return;

            if (disposing)
            {
                // Free any other managed objects here.
            }
            // Free any unmanaged objects here.

            m_disposed = true;
        }
        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~TR_CreateOrderExItem()
        {
            Dispose(false);
        }
    }
}
