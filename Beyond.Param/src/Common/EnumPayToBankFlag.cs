/*
 * Result codes 0 to 2 that record whether a trade went through and whether the update after it
 * succeeded, plus a lookup from a code to its label.
 */
using System.Reflection;
using BeyondV3.Utility;

namespace Beyond.Param.Common
{
    /// <summary>
    /// 支付宝支付宝返回状态
    /// </summary>
    public class EnumPayToBankFlag : EnumBase
    {
        [EnumAttribute("未交易（未付款）")]
        public const int NOT_TRADING_YET =0;

        [EnumAttribute("交易成功，更新异常")]
        public const int SUCESS_UPDATEERROR = 1;

        [EnumAttribute("交易成功，更新成功")]
        public const int SUCESS_UPDATESUCESS = 2;


        public static string GetDesc(object value)
        {
            FieldInfo[] fields = typeof(EnumPayToBankFlag).GetFields();
            foreach (FieldInfo field in fields)
            {
                // Compares each public field with value after both pass through Utils.StrToInt, so
                // 2 returns the description of SUCESS_UPDATESUCESS.
                if (Utils.StrToInt(field.GetValue(new EnumPayToBankFlag()).ToString()) == Utils.StrToInt(value))
                    return GetDescription(field);
            }

            // No match gives an empty string.
            return string.Empty;
        }



    }
}
