/*
 * Holds the codes used in the Tmall collection and transfer flow: refusal reasons, status flags,
 * return flags and the log relate type. NotTrFlag values run in steps of 10 from -150 up to -30,
 * all negative.
 */
using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 天猫拒绝转运原因(揽货转运API)。数值即 EnumNotTrFlag 的值(ExceptionFlag 以 EnumNotTrFlag.GetDesc 显示)，
    /// 对应关系取自 WareHouseApiTM 中两段 switch：EnumServiceType 的问题类型与 EnumTMlogisticsCode 的异常码。
    /// </summary>
    public enum NotTrFlag
    {
        [Description("入库安检不通")] OVERWEIGHT = -150,
        [Description("仓内其它异常")] WEIGHT_OUT = -140,
        [Description("仓内破损")] HIGHT_OUT = -130,
        [Description("仓内丢失")] CHANGE_ERROR = -120,
        [Description("仓内安检不通")] CANVASSING_ERROR = -110,
        [Description("入库其它异常")] PACKAGE_TORN = -100,
        [Description("包裹重量个数不符")] OTHER = -90,
        [Description("禁运货物")] ADDRESS_ERROR = -80,
        [Description("买家取消订单")] DEMAND_REFUND = -70,
        [Description("包裹超重")] DAMAGED_NO_CHANGE = -60,
        [Description("运费到付")] CUSTOMS_DECLARATION_ERROR = -50,
        [Description("包裹破损")] AIRPORT_DENIED = -40,
        [Description("体积超限")] CANCEL_BY_SELLER = -30,
    }

    /// <summary>
    /// TR_TransportFromMst.StatusFlag，取值同 EnumTransportFromFlagTR
    /// </summary>
    public enum TrStatusFlag
    {
        /// <summary>
        /// This value -15 is the same number as TransportFormMstStatus.Canceled, which maps the
        /// same status column.
        /// </summary>
        [Description("卖家取消发货(冻结)")] REQREFUSE = -15,
        /// <summary>
        /// REFUSE and CBAD share -10, so a stored -10 converts back to only one of these names. The
        /// same number is CBAD in TrReturnFlag below.
        /// </summary>
        [Description("拒绝转运")] REFUSE = -10,
        [Description("坏件出库(拒绝转运)")] CBAD = -10,
        [Description("已揽收")] THEORIST = 5,
    }

    /// <summary>
    /// TR_TransportFromMst.ReturnFlag，取值同 EnumReturnFlag
    /// </summary>
    public enum TrReturnFlag
    {
        [Description("坏件拒绝转运")] CBAD = -10,
        /// <summary>
        /// NONE is 0, the default of the enum, so an unset return flag reads as NONE.
        /// </summary>
        [Description("未申请")] NONE = 0,
    }

    /// <summary>
    /// Log_OrderLog.RelateType：0 转运预报
    /// </summary>
    public enum OperateNodeEnum
    {
        [Description("转运预报")] TRANSPORT = 0,
    }
}
