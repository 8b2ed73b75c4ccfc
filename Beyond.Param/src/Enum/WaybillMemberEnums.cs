using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 转运预报 ReturnFlag：-1 问题件
    /// </summary>
    public enum EnumFromStatus
    {
        [Description("问题件")] Fail = -1,
    }

    /// <summary>
    /// 转运单 StatusFlag：0 合箱未完成
    /// </summary>
    public enum EnumTransportOrderStatus
    {
        [Description("合箱未完成")] NeedsDone = 0,
    }

    /// <summary>
    /// 转运单 PayFlag：2 已支付
    /// </summary>
    public enum EnumTransportOrderPayFlag
    {
        [Description("已支付")] Yes = 2,
    }

    /// <summary>
    /// 面单模板字段的数据来源
    /// </summary>
    public enum EnumWaybillTemplateSource
    {
        [Description("表格")] Grid = 1,
        [Description("常量")] Constant = 2,
        [Description("汇总")] Summary = 3,
        [Description("账期")] ZhangQi = 4,
    }

    /// <summary>
    /// 表格汇总列，同 EnumWaybillSummaryDataTargetValue
    /// </summary>
    public enum EnumGridSummaryColumnType
    {
        [Description("商品总价")] ProductPrice = 10,
        [Description("商品总数")] ProductQuantity = 11,
        [Description("商品总重")] ProductWeight = 12,
    }

    /// <summary>
    /// 用户组(Mem_UserDtl.GroupID)
    /// </summary>
    public enum EnumGroup
    {
        [Description("测试")] Test = 1,
    }

    /// <summary>
    /// 邮件模板编码(Sys_EmailTemplate.TemplateCode，按名称取)
    /// </summary>
    public enum EnumEmailTemplateCode
    {
        [Description("激活邮箱")] ActivateEmail,
        [Description("找回密码")] FindPassword,
        [Description("找回支付密码")] FindPayPassword,
    }

    /// <summary>
    /// 短信发送日志类型(Log_SMSSenderLog.TypeFlag)
    /// </summary>
    public enum EnumSMSSenderLogType
    {
        [Description("系统")] Sys = 0,
    }

    /// <summary>
    /// 用户日志
    /// </summary>
    public class LogEnum
    {
        /// <summary>
        /// Log_UserLog.ActionType
        /// </summary>
        public enum ActionType
        {
            管理员操作 = 1,
        }
    }

    /// <summary>
    /// 天猫物流任务(TR_Job_LogisticsTrack.ActionType，同 EnumTMLogisticsFlag)与订单日志动作
    /// </summary>
    public enum AtpActionType
    {
        [Description("订单日志")] Msg_Normal = 1,
        [Description("出库转运")] Order_Transfer = 20,
        [Description("清关")] Order_Clearance_Permit = 25,
        [Description("关税")] Order_CustomsDutys_Info = 30,
        [Description("派送")] Order_Dispatch = 40,
    }

    /// <summary>
    /// 转运单清关状态，同 EnumTransportOderFlag
    /// </summary>
    public enum OrderFlags
    {
        [Description("进口清关中")] Clearance_IN = 30,
        [Description("进口已清关")] Clearance_Success = 35,
    }

    /// <summary>
    /// Log_OrderLog.RelateType：2 出货总单
    /// </summary>
    public enum OrderRelateType
    {
        [Description("出货总单")] LogisticsTransferMst = 2,
    }

    /// <summary>
    /// 问题件
    /// </summary>
    public class CSTEnum
    {
        public enum StatusFlag
        {
            [Description("有效")] Enable = 1,
        }

        /// <summary>
        /// Log_OrderLog.RelateType：0 转运预报
        /// </summary>
        public enum RateType
        {
            配送 = 0,
        }
    }

    /// <summary>
    /// Tst_Issue.ProcessStatus：0 未处理，1 已处理
    /// </summary>
    public enum ProcessStatus
    {
        [Description("未处理")] Init = 0,
        [Description("已处理")] Finish = 1,
    }

    /// <summary>
    /// Log_OrderLog.ActionType
    /// </summary>
    public enum OrderAction
    {
        [Description("配送异常")] DeliveryNoteException = 1,
    }

    /// <summary>
    /// 审批步骤操作，取值同 Beyond.Param.Common.EnumWorkFlowOperationType(同意时步骤 SignStatus 写 2，拒绝终止写 3)
    /// </summary>
    public enum EnumStepOperate
    {
        [Description("发起")] START = 1,
        [Description("同意")] PASS = 2,
        [Description("拒绝终止")] REBACK = 3,
        [Description("加签")] BEFOREADD = 4,
        [Description("退回到指定步骤")] BACK = 5,
    }

    /// <summary>
    /// Sys_JobAction.ActionType
    /// </summary>
    public enum JobActionType
    {
        [Description("设置入库")] SETINWAREHOUSEHOUSE = 1,
    }

    /// <summary>
    /// Sys_JobAction.StatusFlag：0 未执行，1 成功
    /// </summary>
    public enum JobStatusFlag
    {
        [Description("成功")] SUCESS = 1,
    }
}
