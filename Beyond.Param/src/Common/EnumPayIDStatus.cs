/*
 * Payment channel codes 1 to 3 with labels, and a reflection lookup from a code to its label.
 */
using System.Reflection;
using BeyondV3.Utility;

namespace Beyond.Param.Common
{
    public class EnumPayIDStatus:EnumBase
    {

        [EnumAttribute("支付宝")]
        public const int Alipay = 1;

        [EnumAttribute("快钱")]
        public const int Bill = 2;

        [EnumAttribute("钱包支付")]
        public const int QBZF = 3;

        public static string GetDesc(object value)
        {
            FieldInfo[] fields = typeof(EnumPayIDStatus).GetFields();
            foreach (FieldInfo field in fields)
            {
                // Returns the description of the first public field whose converted value equals
                // the converted value, so 3 picks QBZF.
                if (Utils.StrToInt(field.GetValue(new EnumPayIDStatus()).ToString()) ==Utils.StrToInt( value))
                    return GetDescription(field);
            }

            // An unmatched code yields an empty string.
            return string.Empty;
        }



    }
}
