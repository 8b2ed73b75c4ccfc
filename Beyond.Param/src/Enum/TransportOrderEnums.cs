using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 支付方式(PayID)：1 钱包
    /// </summary>
    public enum EnumPayMode
    {
        [Description("钱包支付")] Wallet = 1,
    }

    /// <summary>
    /// 钱包流水关联类型(Fin_UserWallet_Log.PayRelateType)：0 运单
    /// </summary>
    public enum FundsChangeType
    {
        [Description("运单")] Payment = 0,
    }

    /// <summary>
    /// 出货单(Tst_TransportOrder)的订单日志取值
    /// </summary>
    public class OrderActionType
    {
        public enum ActionTypeOrder
        {
            [Description("合箱人员备注")] OperatorRemark = 0,
            [Description("合箱称重")] MergeChange = 1,
            [Description("支付")] PayOrder = 1,
        }

        public enum RelateType
        {
            [Description("出货单")] StockOutOrder = 1,
        }

        /// <summary>
        /// 系统操作人：-1
        /// </summary>
        public enum System
        {
            admin = -1,
        }
    }

    /// <summary>
    /// Log_PayFromBank.OrderPayType：1 货物清关-钱包
    /// </summary>
    public enum OrderType
    {
        [Description("货物清关-钱包")] ClearanceOrder = 1,
    }

    /// <summary>
    /// Fin_OrderPay.StatusFlag：0 待支付
    /// </summary>
    public enum PayState
    {
        [Description("待支付")] payWait = 0,
    }

    /// <summary>
    /// 日志、拆单记录的状态：1 正常
    /// </summary>
    public enum StatusFlag
    {
        [Description("正常")] Normal = 1,
    }

    /// <summary>
    /// 出货单钱包支付后写入的状态：订单 StatusFlag 2 已审核，PayFlag 与支付流水 StatusFlag 2 支付完成
    /// </summary>
    public enum TransportStatus
    {
        [Description("支付完成")] WaitPay = 2,
        [Description("已审核")] Audited = 2,
    }

    /// <summary>
    /// 钱包流水关联类型：1 订单支付(Fin_UserWalletTransaction)
    /// </summary>
    public enum PayRelateType
    {
        [Description("订单支付")] pay = 1,
        [Description("重置操作")] 重置操作 = 2,
    }

    /// <summary>
    /// TR_TransportOrderMst.StatusFlag
    /// </summary>
    public enum TransportOrderMstStatus
    {
        [Description("禁用")] Forbidden = -1,
        [Description("已签收")] Received = 50,
    }

    /// <summary>
    /// TR_TransportFromMst.StatusFlag，取值同 EnumTransportFromFlagTR
    /// </summary>
    public enum TransportFormMstStatus
    {
        [Description("用户取消")] Canceled = -15,
    }

    /// <summary>
    /// 出货单(Tst_TransportOrder)状态，取值同 Beyond.Param.Common.EnumTransportOderFlag
    /// </summary>
    public class EmGlbTran
    {
        public enum EmStatus
        {
            [Description("待调度")] TranDispatch = 0,
            [Description("已签收")] TranUserToWH = 8,
        }
    }

    /// <summary>
    /// Tst_TransportBusinessMst.StatusFlag，取值同 EnumTransportBusinessFlag
    /// </summary>
    public enum BusinessMstStatus
    {
        [Description("已入库")] Online = 2,
        [Description("待支付")] WaitPay = 3,
        [Description("已出库")] SignFor = 4,
    }

    /// <summary>
    /// 货品币种，与 EnumCurrencyEnum 相同
    /// </summary>
    public enum CurrencyEnum
    {
        [Description("人民币")] RIB = 1,
    }

    /// <summary>
    /// 预报明细状态：1 有效
    /// </summary>
    public enum TransportFromStatusFlag
    {
        [Description("有效")] TransportFromStatusFlaged = 1,
    }

    /// <summary>
    /// Log_OrderLog.ActionType
    /// </summary>
    public enum LogActionTypeEnum
    {
        [Description("修改")] LogActionTypeEnumModify = 1,
    }

    /// <summary>
    /// Log_OrderLog.RelateType：0 转运预报
    /// </summary>
    public enum LogRelateTypeEnum
    {
        [Description("转运预报")] LogRelateTypeEnumConsignor = 0,
    }

    /// <summary>
    /// 出货单身份证状态(IDStatusFlag，取自 Mem_IDCard.StatusFlag：1 待审核，2 通过，3 否决)之后的"已推送完成"
    /// </summary>
    public enum IDStatusFlagEnum
    {
        [Description("已完成")] TransportFinish = 4,
    }

    /// <summary>
    /// 增值服务申请类型(Tr_AddServiceData.ServiceType)
    /// </summary>
    public enum ServiceTypeEnum
    {
        [Description("预报")] PreAlert = 1,
        [Description("订单售后")] OrderAfterSales = 2,
    }

    /// <summary>
    /// 会员来源站点(Mem_UserMst.FromSiteCode)
    /// </summary>
    public class SiteCodeType
    {
        /// <summary>
        /// 台湾站
        /// </summary>
        public const string TW = "TW";
    }
}
