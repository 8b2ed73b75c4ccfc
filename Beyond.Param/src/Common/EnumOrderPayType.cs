/*
 * Integer codes for the direction of a money movement, each with a label attribute, plus a
 * reflection lookup that turns a code back into its label.
 */
using System.Reflection;
using BeyondV3.Utility;

namespace Beyond.Param.Common
{
    //充值状态
    //充值状态，-1为退款，0为充值，1为消费
    public class EnumOrderPayType : EnumBase
    {
        #region
        [EnumAttribute("退款")]
        public const int ReturnMoney = -1;

        [EnumAttribute("充值")]
        public const int AccountRecharge = 0;

        [EnumAttribute("消费")]
        public const int OrderPayment = 1;

        #endregion

        public static string GetDesc(object value)
        {
            FieldInfo[] fields = typeof(EnumOrderPayType).GetFields();
            foreach (FieldInfo field in fields)
            {
                // Both sides go through Utils.StrToInt before comparing, so a value of 1 matches
                // OrderPayment and returns its description.
                if (Utils.StrToInt(field.GetValue(new EnumOrderPayType()).ToString()) == Utils.StrToInt(value))
                    return GetDescription(field);
            }

            // No field matched.
            return string.Empty;
        }
    }
}
