/*
 * Defines payment states: refunded (-5), unpaid (0), escrow payment in progress (4) and fully paid
 * (5). Labels are looked up through the base helper.
 */
using System;
using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    public class EnumPayStatus : EnumBase
    {
        #region Master
        [EnumAttribute("已退款")]
        public const int Return = -5;

        [EnumAttribute("未支付")]
        public const int NoPayed = 0;

        [EnumAttribute("担保支付中")]
        public const int WaitPay = 4;

        [EnumAttribute("全部支付")]
        public const int AllPayed = 5;

        #endregion

        public static string GetDesc(object value)
        {
            return GetDescriptionForm(typeof(EnumPayStatus), value);
        }
    }
}
