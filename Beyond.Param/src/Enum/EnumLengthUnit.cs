/*
 * Length unit codes, with inches as 1 and centimetres as 2, and a reflection lookup from a code to
 * its label.
 */
using System.Reflection;
using Beyond.Param.Common;
using BeyondV3.Utility;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 长度单位
    /// </summary>
    public class EnumLengthUnit : EnumBase
    {
        [EnumAttribute("英寸")]
        public const int In = 1;
        [EnumAttribute("厘米")]
        public const int Cm = 2;

        /// <summary>
        /// 获取描述
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetDesc(object value)
        {
            FieldInfo[] fields = typeof(EnumLengthUnit).GetFields();
            foreach (FieldInfo field in fields)
            {
                // Both sides go through Utils.StrToInt, so GetDesc(2) matches Cm and returns its
                // attribute's description.
                if (Utils.StrToInt(field.GetValue(new EnumLengthUnit()).ToString()) == Utils.StrToInt(value))
                    return GetDescription(field);
            }

            // Unmatched codes yield an empty string.
            return string.Empty;
        }
    }
}
