/*
 * Declares forecast business status codes, from user cancellation (-3) to dispatched (4). It also
 * holds a nested fee-type class whose codes classify goods as not yet processed, not yet judged,
 * general, special or mixed. The nested class resolves a code's label through the inherited
 * GetDescriptionForm helper instead of a field loop of its own.
 */
using System;
using Beyond.Param.Common;

namespace Beyond.Param.Common
{
    /// <summary>
    /// Codes -1, 1 and 3 have no constant here, so the declared states are -3, -2, 0, 2 and 4.
    /// </summary>
    public class EnumTransportBusinessFlag : EnumBase
    {
        /// <summary>
        /// 用户取消
        /// </summary>
        [EnumAttribute("用户取消")]
        public const int Cancel = -3;

        /// <summary>
        /// 无效预报
        /// </summary>
        [EnumAttribute("无效预报")]
        public const int Invalid = -2;

        /// <summary>
        /// 预报已生成
        /// </summary>
        [EnumAttribute("已生成")]
        public const int Already = 0;

        /// <summary>
        /// 预报已二次入库
        /// </summary>
        [EnumAttribute("已入库")]
        public const int Storage = 2;

        /// <summary>
        /// 预报已出库
        /// </summary>
        [EnumAttribute("已出库")]
        public const int OutOfWarehouse = 4;

        /// <summary>
        /// 获取预报状态的描述
        /// </summary>
        public static string GetDesc(object value)
        {
            Type type = typeof(EnumTransportFromFlag);
            System.Reflection.FieldInfo[] fis = type.GetFields();
            foreach (System.Reflection.FieldInfo fi in fis)
            {
                if (BeyondV3.Utility.Utils.StrToInt(fi.GetValue(type).ToString()) == BeyondV3.Utility.Utils.StrToInt(value))
                {
                    return EnumBase.GetDescription(fi);
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// 费用类型枚举
        /// </summary>
        public class EnumFeeTypeFlag : EnumBase
        {
            /// <summary>
            /// 未处理
            /// </summary>
            [EnumAttribute("未处理")]
            public const int NoDo = 0;

            /// <summary>
            /// 未判断
            /// </summary>
            [EnumAttribute("未判断")]
            public const int NoAcion = -5;

            /// <summary>
            /// 普货
            /// </summary>
            [EnumAttribute("普货")]
            public const int General = 5;

            /// <summary>
            /// 特货
            /// </summary>
            [EnumAttribute("特货")]
            public const int Special = 10;

            /// <summary>
            /// 普特货
            /// </summary>
            [EnumAttribute("普特货")]
            public const int Mix = 15;

            /// <summary>
            /// 获取费用类型的描述
            /// </summary>
            public static string GetDesc(object value)
            {
                // Passing typeof(EnumFeeTypeFlag) scopes the lookup to the nested class. Code
                // outside reaches that class as EnumTransportBusinessFlag.EnumFeeTypeFlag. NoAcion
                // (-5) and NoDo (0) are separate codes, so a fee type not yet judged is stored
                // differently from one not yet processed.
                return GetDescriptionForm(typeof(EnumFeeTypeFlag), value);
            }
        }
    }
}
