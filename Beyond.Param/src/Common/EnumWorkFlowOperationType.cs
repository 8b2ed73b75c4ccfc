/*
 * Defines the integer codes 1 to 5 for approval-flow operations. Each code carries an Enum
 * attribute holding its display text for EnumBase.
 */
using Beyond;
using System;

namespace Beyond.Param.Common
{
    /// <summary>
    /// 审批流操作类型
    /// </summary>
    public class EnumWorkFlowOperationType : EnumBase
    {
        [Enum("发起")]
        public const int Start = 1;
        [Enum("同意")]
        public const int Agree = 2;
        [Enum("拒绝")]
        public const int Refuse = 3;
        [Enum("加签")]
        public const int AddSign = 4;
        [Enum("驳回")]
        public const int Reback = 5;
    }
}
