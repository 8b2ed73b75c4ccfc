/*
 * Defines weight-unit codes for pound (1), kilogram (2) and gram (3), and resolves a code to its
 * label by reflection over the public constants.
 */
using System;

namespace Beyond.Param.Common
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
        /// 千克
        /// </summary>
        [EnumAttribute("千克")]
        public const int Kilogram = 2;

        /// <summary>
        /// 克
        /// </summary>
        [EnumAttribute("克")]
        public const int Gram = 3;


        /// <summary>
        /// 获取重量单位的描述
        /// </summary>
        public static string GetDesc(object value)
        {
            Type type = typeof(EnumWeightUnit);
            System.Reflection.FieldInfo[] fis = type.GetFields();
            foreach (System.Reflection.FieldInfo fi in fis)
            {
                // The first field whose converted value equals the converted argument wins.
                // GetDesc(2) returns Kilogram's label, while 0 or 4 reach the empty-string return.
                if (BeyondV3.Utility.Utils.StrToInt(fi.GetValue(type).ToString()) == BeyondV3.Utility.Utils.StrToInt(value))
                {
                    return EnumBase.GetDescription(fi);
                }
            }
            return string.Empty;
        }
    }
}
