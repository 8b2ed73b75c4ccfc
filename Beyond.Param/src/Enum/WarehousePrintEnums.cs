using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// Log_OrderLog.RelateType：0 转运预报(国外仓库操作)，1 转运单
    /// </summary>
    public enum LogRelateType
    {
        [Description("国外仓库")] 国外仓库 = 0,
        [Description("物流")] 物流 = 1,
        [Description("转运单")] Transport = 1,
    }

    /// <summary>
    /// 支付：PayFlag 2 为已支付；PayID 1 为账户余额(钱包)
    /// </summary>
    public enum PayType
    {
        [Description("账户余额")] AccountZero = 1,
        [Description("已支付")] Paid = 2,
    }

    /// <summary>
    /// TR_TransportFromMst.ReturnFlag：-1 问题件
    /// </summary>
    public enum ReturnFlag
    {
        [Description("问题件")] FAILURE = -1,
    }

    /// <summary>
    /// 日志记录状态：1 正常
    /// </summary>
    public enum RecordStatus
    {
        [Description("正常")] Normal = 1,
    }

    /// <summary>
    /// Log_OrderLog.ActionType
    /// </summary>
    public enum OperateAction
    {
        [Description("新增")] Create = 1,
    }

    /// <summary>
    /// 出库列表 IsCustomerDelivery：1 有客户指定的国内快递(TR_CustomerSpecifyDelivery)，自动带出快递公司
    /// </summary>
    public enum CustomerSpecifyDeliveryType
    {
        [Description("自动")] Automatic = 1,
    }

    /// <summary>
    /// Tst_ThirdPartyCode.Status：0 未使用，1 已使用
    /// </summary>
    public enum TstThirdPartyCodeStatusEnum
    {
        [Description("已使用")] Used = 1,
    }

    /// <summary>
    /// TR_TransportFromMst.StatusFlag：-3 作废(查询处处以 StatusFlag &lt;&gt; -3 排除)
    /// </summary>
    public enum TransportFromMstStatus
    {
        [Description("作废")] Trash = -3,
    }

    /// <summary>
    /// 国内派送物流公司(Sys_LogisticsCompany.LogisticsID)，取值同 EnumExpressType
    /// </summary>
    public enum DomesticDeliveryType
    {
        [Description("威时沛运(WZ 单号)")] WenZhou = 27,
    }
}
