using System.ComponentModel;

namespace Lorlaria.Business.API.Param
{
    /// <summary>
    /// Log_OrderLog.ActionType：代码中所有订单日志都写 1
    /// </summary>
    public enum EnumActionType
    {
        [Description("新增")] Add = 1,
        [Description("修改")] Update = 1,
    }

    /// <summary>
    /// Log_OrderLog.RelateType：1 转运单
    /// </summary>
    public enum EnumOrderType
    {
        [Description("转运单")] Tpreceipt = 1,
    }

    /// <summary>
    /// 取消状态的绝对值：转运预报/转运单 StatusFlag -15 为用户取消(EnumTransportFromFlagTR.Cancel)
    /// </summary>
    public enum EnumReceiptType
    {
        [Description("用户取消")] Cancle = 15,
    }

    /// <summary>
    /// 转运单 HouseFlag(出库类型)
    /// </summary>
    public enum EnumBexHouseFlag
    {
        [Description("中转出库")] Zhong = 1,
    }
}
