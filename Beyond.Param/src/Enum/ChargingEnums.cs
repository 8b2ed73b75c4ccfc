using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 是/否(日志 StatusFlag 1 为有效)
    /// </summary>
    public enum EnumBool
    {
        [Description("否")] No = 0,
        [Description("是")] Yes = 1,
    }

    /// <summary>
    /// Tst_Issue.ProcessStatus：0 未处理，1 已处理
    /// </summary>
    public enum EnumIssueState
    {
        [Description("未处理")] Fail = 0,
        [Description("已处理")] Success = 1,
    }

    /// <summary>
    /// Log_OrderLog.ActionType
    /// </summary>
    public enum EnumOrderActionType
    {
        [Description("操作")] Receive = 1,
    }

    /// <summary>
    /// Log_PayFromBank.OrderPayType：1 运费(钱包)
    /// </summary>
    public enum EnumOrderPayTypeID
    {
        [Description("钱包")] Wallet = 1,
    }

    /// <summary>
    /// 钱包流水与银行流水的 PayID：1 钱包
    /// </summary>
    public enum EnumPayID
    {
        [Description("钱包支付")] Wallet = 1,
    }

    /// <summary>
    /// Fin_UserWallet_Log.PayRelateType：0 运单
    /// </summary>
    public enum EnumPayRelateType
    {
        [Description("运单")] Order = 0,
    }

    /// <summary>
    /// Log_PayFromBank.TradingType：1 支付
    /// </summary>
    public enum EnumTradingType
    {
        [Description("支付")] Payment = 1,
    }

    /// <summary>
    /// 转运单/转运预报支付后的状态：2 已支付
    /// </summary>
    public enum EnumTrans
    {
        [Description("已支付")] YZF = 2,
    }

    /// <summary>
    /// Log_UserRechargeOrPay.Type：1 充值，2 支付
    /// </summary>
    public enum EnumUserRechargeOrPayType
    {
        [Description("支付")] PayOrder = 2,
    }

    /// <summary>
    /// Log_OrderLog.RelateType：0 转运预报，1 转运单
    /// </summary>
    public enum Log_OrderRelateType
    {
        [Description("转运预报")] FormCode = 0,
        [Description("转运单")] OrderCode = 1,
    }

    /// <summary>
    /// 支付标记(PayFlag/支付状态)：0 未支付，2 已支付
    /// </summary>
    public enum EnumPayFlag
    {
        [Description("未支付")] Fail = 0,
        [Description("已支付")] Success = 2,
        [Description("已支付")] PayDone = 2,
    }

    /// <summary>
    /// 计费项(FreightKindID)，取值同 EnumFreightKind
    /// </summary>
    public enum EnumChargingType
    {
        [Description("仓租费")] StorageFreight = 5,
        [Description("自提点仓租费")] SelfPickupFreight = 10,
    }

    /// <summary>
    /// 计费模式(FreightModelID)，取值同 EnumFreightMode
    /// </summary>
    public enum EnumFreightModel
    {
        [Description("重量")] Weight = 1,
        [Description("按票")] FixedPrice = 2,
        [Description("按件")] Quantity = 3,
        [Description("按重量和天数(自定义)")] Other = 4,
    }

    /// <summary>
    /// 按件计费的计费项(FreightKindID)：清点费按清点件数计
    /// </summary>
    public enum EnumFreightModelTemplate
    {
        [Description("清点费")] QuantityOther = 2,
    }
}
