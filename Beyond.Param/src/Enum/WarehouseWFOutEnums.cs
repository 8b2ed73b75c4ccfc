using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 出库作业(WarehouseWFOutBLL)写入的状态。UnComplete/Completed 为出货总单(同 EnumLogisticsTransferMstFlag)；
    /// Delete 为移出出货总单的转运单与包裹(Tst_LogisticsTransferDtlBLL 的同一操作写 2)；PutInStorage 为出库后的转运单
    /// (同一事务中包裹写 4)；HouseOut 为重置派送后的转运单(同 EnumTransportOderFlag.ToBeOutOfWarehouse)；
    /// Cancle 为转运预报的用户取消(同 EnumTransportFromFlagTR.Cancel)
    /// </summary>
    public enum EnumStatusFlag
    {
        [Description("用户取消")] Cancle = -15,
        [Description("未完成")] UnComplete = 0,
        [Description("移出出货总单")] Delete = 2,
        [Description("已出库")] PutInStorage = 4,
        [Description("到库待出库")] HouseOut = 10,
        [Description("完成")] Completed = 30,
    }

    /// <summary>
    /// Log_OrderLog.ActionType
    /// </summary>
    public enum EnumOrderNo
    {
        [Description("操作")] OpType_undelievered = 1,
    }

    /// <summary>
    /// Log_OrderLog.RelateType，同 EnumLogRelateTypeFlag
    /// </summary>
    public enum EnumRelateType
    {
        [Description("转运单")] Order = 1,
        [Description("出货总单")] TransferMst = 2,
    }

    /// <summary>
    /// 转运单 ExceptionFlag，同 EnumTOExceptionFlag
    /// </summary>
    public enum EnumExceptionFlag
    {
        [Description("无异常")] Normal = 0,
        [Description("重量异常")] WeightException = 5,
    }

    /// <summary>
    /// 转运预报 ReturnFlag：-1 问题件
    /// </summary>
    public enum EnumProblemFlag
    {
        [Description("问题件")] ExceptionSign = -1,
    }

    /// <summary>
    /// 任务调度的推送类型(DispatchDataParams.PushType)
    /// </summary>
    public class TaskConst
    {
        public const string SendMailByJobs = "SendMailByJobs";
        public const string PushTrackingToXmsNew = "PushTrackingToXmsNew";
        public const string PelviRixCustomPass = "PelviRixCustomPass";
    }

    /// <summary>
    /// 任务日志文件后缀(Suffix)
    /// </summary>
    public class TaskLogName
    {
        public const string LogisticsLog = "LogisticsLog";
        public const string CheckOutboundByOrder = "CheckOutboundByOrder";
    }

    /// <summary>
    /// 菜鸟物流事件码
    /// </summary>
    public class LogisticsActionCodes
    {
        /// <summary>
        /// TMS拦截原包裹-报关信息维护
        /// </summary>
        public const string TMS_CLEAR_CUSTOMS_INFO = "TMS_CLEAR_CUSTOMS_INFO";
    }

    /// <summary>
    /// Log_AddTotalCodeRepeatInfo.RepeatType(1 UUID重复，2 重复插入)之后的收件信息超限类型
    /// </summary>
    public enum AddTotalCodeRepeatType : byte
    {
        [Description("电话重复")] Phone = 3,
        [Description("身份证重复")] IdCard = 4,
        [Description("地址重复")] Address = 5,
    }
}
