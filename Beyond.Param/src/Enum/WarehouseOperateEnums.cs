using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 会员相关分类
    /// </summary>
    public class BaseClassMemberEnum
    {
        /// <summary>
        /// Mem_UserMst.MemCategeoryID
        /// </summary>
        public enum MemCategeory
        {
            [Description("客户")] Customer = 1,
        }
    }

    /// <summary>
    /// PDA 操作
    /// </summary>
    public class BaseClassPDAEnum
    {
        /// <summary>
        /// 推送给 PCS 的操作码(按名称传，如 PDAApi 的 "onShelved")
        /// </summary>
        public enum SaveOperateInfoType
        {
            inBounded,
        }
    }

    /// <summary>
    /// 推送数据的操作类型(按名称传)
    /// </summary>
    public enum PushDataOptType
    {
        [Description("自提变更")] SelfTakeChange,
    }

    /// <summary>
    /// 推送数据的方法类型(按名称传)
    /// </summary>
    public enum PushDataMehodType
    {
        [Description("自提变更")] SelfTakeChange,
    }

    /// <summary>
    /// Log_OrderLog.RelateType：0 转运预报
    /// </summary>
    public enum TransportOrderLogRelateType
    {
        [Description("转运预报")] TRANSPORT = 0,
    }

    /// <summary>
    /// Log_OrderLog.ActionType
    /// </summary>
    public enum OperationLogActionType
    {
        更新 = 1,
    }

    /// <summary>
    /// 袋号校验日志 Log_OrderLog.StatusFlag
    /// </summary>
    public enum LogisticsTransferLogAction
    {
        入库 = 1,
    }

    /// <summary>
    /// TR_OperateTime.OperateStatus 的撤销操作：对应 EnumTrOpertimeFlag 节点取负值
    /// </summary>
    public enum OperateStatusEnum
    {
        [Description("撤销上架")] RevokeListing = -35,
        [Description("撤销查验")] RevokeCheck = -15,
        [Description("撤销入库")] RevokeWarehousing = -10,
        [Description("撤销揽收")] RevokeLogisticsCollection = -5,
    }

    /// <summary>
    /// TR_OperateTime.OperateStatus，同 EnumTrOpertimeFlag
    /// </summary>
    public enum EnumTransportOperating
    {
        [Description("清关完成")] CompleteCustoms = 65,
    }

    /// <summary>
    /// 转运轨迹的合并节点(按类型分支，不入库)
    /// </summary>
    public enum EnumTraceStatus
    {
        [Description("货物尚未签收")] WarehouseNotArrive = 0,
        [Description("仓库收货")] WarehouseIn = 1,
        [Description("仓库下单")] WarehouseOrder = 2,
        [Description("仓库出库")] WarehouseOut = 3,
        [Description("物流轨迹对接")] WarehouseLogistic = 4,
        [Description("清关完成")] WarehouseCustomsDome = 5,
        [Description("更换国内渠道")] WarehouseChangeDomestic = 6,
        [Description("物流轨迹")] WarehouseLogisticNew = 7,
        [Description("转运仓物流轨迹对接")] TransferWarehouseLogist = 8,
    }

    /// <summary>
    /// 美国仓库ID(USPS 打单只限这两个仓)
    /// </summary>
    public enum E_WarehouseSource
    {
        USA = 1,
        USB = 2,
    }

    /// <summary>
    /// 重量单位(WeightUnit)：1 按磅换算为盎司(×16)，2 千克
    /// </summary>
    public enum E_WeightUnit
    {
        G = 1,
        KG = 2,
    }

    /// <summary>
    /// 物流公司(TR_AgentNumberSingleConfig.FromType)，同 EnumExpressType
    /// </summary>
    public enum WLLogisticsCompany
    {
        [Description("新加坡邮政")] SinPostOffice = 23,
    }

    /// <summary>
    /// 包裹的物流下单状态(PackageState)
    /// </summary>
    public enum Logistics_PackageState
    {
        [Description("已向物流下单")] packageCreatedFromIC = 1,
    }

    /// <summary>
    /// 结算模式(TR_TransportOrderMst/TR_TransportFromMst.SettlementMode)：新邮预报只取 HQ_ICS 的单
    /// </summary>
    public enum JC_SettlementMode
    {
        HQ_ICS = 1,
    }

    /// <summary>
    /// TR_UserAirpakInterfaceMessage.CmdType
    /// </summary>
    public enum EnumCmdType
    {
        [Description("面单")] WAYBILL = 1,
    }
}
