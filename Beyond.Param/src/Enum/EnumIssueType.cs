using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 问题件类型
    /// </summary>
    public enum EnumIssueType
    {
        /// <summary>
        /// 欠费包裹
        /// </summary>
        [Description("欠费问题件")]
        NoBalance = 0,
        // The names below are passed by ToString() as Tst_IssueKind.IssueKindCode.
        /// <summary>
        /// 余额不足(称重打单扣费失败)
        /// </summary>
        [Description("余额不足问题件")]
        OrderOfArrear = 1,
        /// <summary>
        /// 退件
        /// </summary>
        [Description("退件问题件")]
        Return = 2,
        /// <summary>
        /// 车邮仓
        /// </summary>
        [Description("车邮仓")]
        车邮仓 = 3,

    }
}
