/*
 * Defines exception flags: order cancelled (-20), transport refused (-10), no exception (0),
 * weight adjustment (5), special goods (10) and mixed goods (15). A flag's label is looked up
 * through the base helper.
 */
using System;
using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    public class EnumTBExceptionFlag : EnumBase
    {
        #region Master

        [EnumAttribute("取消订单")]
        public const int CancelOrder = -20;

        [EnumAttribute("拒绝转运")]
        public const int NotTR = -10;

        [EnumAttribute("无异常")]
        public const int NoException = 0;

        [EnumAttribute("重量调整异常")]
        public const int WeightChangeEx = 5;

        [EnumAttribute("特货")]
        public const int Special = 10;

        [EnumAttribute("普特货")]
        public const int Mix = 15;

        #endregion

        public static string GetDesc(object value)
        {
            return GetDescriptionForm(typeof(EnumTBExceptionFlag), value);
        }
    }
}
