/*
 * Payment state codes with labels, where negative codes cover cancellation and the charging steps,
 * plus a reflection lookup from a code to its label.
 */
using System.Reflection;
using BeyondV3.Utility;

namespace Beyond.Param.Common
{
    public class EnumPayStatus : EnumBase
    {

        [EnumAttribute("取消")]
        public const int Cancel = -1;

        [EnumAttribute("未支付")]
        public const int NoPayed = 0;

        [EnumAttribute("部分支付")]
        public const int PartPayed = 1;

        /// <summary>
        /// HasPay below also equals 2, so GetDesc(2) returns the label of whichever of the two
        /// fields GetFields yields first.
        /// </summary>
        [EnumAttribute("全部支付")]
        public const int AllPayed = 2;

        /// <summary>
        /// 已支付：转运单 PayFlag 2，同 AllPayed
        /// </summary>
        [EnumAttribute("已支付")]
        public const int HasPay = 2;


        [EnumAttribute("计费扣费中")]
        public const int Charging = -2;

        [EnumAttribute("已发送计费扣费指令")]
        public const int ChargingSend = -3;

        public static string GetDesc(object value)
        {
            FieldInfo[] fields = typeof(EnumPayStatus).GetFields();
            foreach (FieldInfo field in fields)
            {
                // Here -2 matches Charging and -3 matches ChargingSend; the new instance is only
                // passed in, since the fields read are static consts.
                if (Utils.StrToInt(field.GetValue(new EnumPayStatus()).ToString()) == Utils.StrToInt(value))
                    return GetDescription(field);
            }

            // Unmatched codes give an empty string.
            return string.Empty;
        }



    }
}
