/*
 * Weight unit codes, with pounds as 1 and kilograms as 2, plus a reflection lookup from a code to
 * its label.
 */
using System.Reflection;
using Beyond.Param.Common;
using BeyondV3.Utility;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 重量单位
    /// </summary>
    public class EnumWeightUnit : EnumBase
    {
        /// <summary>
        /// 磅
        /// </summary>
        [EnumAttribute("磅")]
        public const int Pound = 1;
        /// <summary>
        /// 公斤
        /// </summary>
        [EnumAttribute("公斤")]
        public const int Kilogram = 2;

        /// <summary>
        /// 获取描述
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetDesc(object value)
        {
            FieldInfo[] fields = typeof(EnumWeightUnit).GetFields();
            foreach (FieldInfo field in fields)
            {
                // GetValue receives a new instance only because it takes an object argument; the
                // fields are static consts, so that instance is ignored, and GetDesc(1) matches
                // Pound.
                if (Utils.StrToInt(field.GetValue(new EnumWeightUnit()).ToString()) == Utils.StrToInt(value))
                    return GetDescription(field);
            }

            // Unmatched codes yield an empty string.
            return string.Empty;
        }
    }
}
