/*
 * Holds the currency type codes as int constants with display labels, and resolves a code to its
 * label by scanning the class's public fields.
 */
using System;

namespace Beyond.Param.Common
{
    /// <summary>
    /// 货币类型
    /// </summary>
    public class EnumCurrencyEnum : EnumBase
    {
        /// <summary>
        /// 人民币
        /// </summary>
        [EnumAttribute("人民币")]
        public const int RMB = 1;

        /// <summary>
        /// 美金
        /// </summary>
        [EnumAttribute("美金")]
        public const int USD = 2;

        /// <summary>
        /// 欧元
        /// </summary>
        [EnumAttribute("欧元")]
        public const int EUR = 3;

        /// <summary>
        /// 台币
        /// </summary>
        [EnumAttribute("台币")]
        public const int TWDC = 11;

        /// <summary>
        /// 日币
        /// </summary>
        [EnumAttribute("日币")]
        public const int JPY = 6;

        /// <summary>
        /// 英镑
        /// </summary>
        [EnumAttribute("英镑")]
        public const int GBP = 7;

        /// <summary>
        /// 越南盾
        /// </summary>
        [EnumAttribute("越南盾")]
        public const int VND = 14;


        /// <summary>
        /// 获取货币类型的描述
        /// </summary>
        public static string GetDesc(object value)
        {
            Type type = typeof(EnumCurrencyEnum);
            // GetFields without binding flags returns public fields, which include these public
            // const members. Constants are static, so the object given to GetValue below is
            // ignored.
            System.Reflection.FieldInfo[] fis = type.GetFields();
            foreach (System.Reflection.FieldInfo fi in fis)
            {
                // The codes are not contiguous: GetDesc(6) matches JPY even though JPY is declared
                // after TWDC = 11.
                if (BeyondV3.Utility.Utils.StrToInt(fi.GetValue(type).ToString()) == BeyondV3.Utility.Utils.StrToInt(value))
                {
                    return EnumBase.GetDescription(fi);
                }
            }
            // A code with no constant, such as 4 or 5, ends here with an empty string rather than
            // an error.
            return string.Empty;
        }
    }
}
