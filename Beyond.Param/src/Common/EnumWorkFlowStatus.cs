/*
 * Holds the approval-flow status codes -1, 0 and 1, and declares each value under two different
 * names.
 */
using Beyond;

namespace Beyond.Param.Common
{
    /// <summary>
    /// 审批流状态 (FlagStatus)
    /// </summary>
    public class EnumWorkFlowStatus : EnumBase
    {
        [Enum("拒绝终止")]
        public const int RefuseOver = -1;
        [Enum("等待签核")]
        public const int WaitSign = 0;
        [Enum("完成")]
        public const int Complete = 1;

        /// <summary>
        /// These three constants repeat the values above, so a lookup by value can match either
        /// name.
        /// </summary>
        [Enum("进入审批流")]
        public const int EnterWorkFlow = 0;
        [Enum("完成")]
        public const int Completed = 1;
        [Enum("拒绝终止")]
        public const int Abort = -1;

    }
}
