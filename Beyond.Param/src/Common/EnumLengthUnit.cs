/*
 * Defines the two length-unit codes, 1 for inches and 2 for centimetres, and looks up a code's
 * label by reflection over the class's public fields.
 */
using System;

namespace Beyond.Param.Common
{
    /// <summary>
    /// 长度单位
    /// </summary>
    public class EnumLengthUnit : EnumBase
    {
        /// <summary>
        /// 英寸
        /// </summary>
        [EnumAttribute("英寸")]
        public const int In = 1;

        /// <summary>
        /// 厘米
        /// </summary>
        [EnumAttribute("厘米")]
        public const int Cm = 2;

        
        /// <summary>
        /// 获取长度单位的描述
        /// </summary>
        public static string GetDesc(object value)
        {
            Type type = typeof(EnumLengthUnit);
            System.Reflection.FieldInfo[] fis = type.GetFields();
            foreach (System.Reflection.FieldInfo fi in fis)
            {
                if (BeyondV3.Utility.Utils.StrToInt(fi.GetValue(type).ToString()) == BeyondV3.Utility.Utils.StrToInt(value))
                {
                    return EnumBase.GetDescription(fi);
                }
            }
            // A code other than 1 or 2, such as 0, finds no field and returns an empty string.
            return string.Empty;
        }
    }
}
