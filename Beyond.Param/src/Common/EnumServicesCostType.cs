/*
 * Declares two billing modes, per order (0) and per day (1), and resolves a mode code to its label
 * by reflecting over the public constants.
 */
using System;
using Beyond.Param.Common;
using BeyondV3.Utility;

namespace Beyond.Param.Common
{
    public class EnumServicesCostType : EnumBase
    {
        /// <summary>
        /// 按单计费
        /// </summary>
        [EnumAttribute("按单计费")]
        public const int UnitOrder = 0;

        /// <summary>
        /// 按天计费
        /// </summary>
        [EnumAttribute("按天计费")]
        public const int UnitDay = 1;

        /// <summary>
        /// 获取计费方式的描述
        /// </summary>
        public static string GetDesc(object value)
        {
            Type type = typeof(EnumServicesCostType);
            System.Reflection.FieldInfo[] fis = type.GetFields();
            foreach (System.Reflection.FieldInfo fi in fis)
            {
                // Returns on the first field whose converted value equals the converted argument.
                // Because 0 and 1 are distinct, the two constants cannot both match.
                if (Utils.StrToInt(fi.GetValue(type).ToString()) == Utils.StrToInt(value))
                {
                    return EnumBase.GetDescription(fi);
                }
            }
            return string.Empty;
        }
    }
}
