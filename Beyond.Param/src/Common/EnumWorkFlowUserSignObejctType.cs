/*
 * Lists the signer-object codes 0 to 2 with their display text. It maps a code back to that text
 * by reflecting over the class's public fields.
 */
using Beyond;
using System;


namespace Beyond.Param.Common
{
    /// <summary>
    /// 审批流单据类型
    /// </summary>
    public class EnumWorkFlowUserSignObejctType : EnumBase
    {
        [Enum("结束")]
        public const int End = 0;
        [Enum("用户")]
        public const int User = 1;
        [Enum("职位")]
        public const int Position = 2;
        /// <summary>
        /// 获取枚举描述
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetEnumDescription(int value)
        {
            Type type = typeof(EnumWorkFlowUserSignObejctType);
            System.Reflection.FieldInfo[] fields = type.GetFields();
            foreach (var field in fields)
            {
                // For static constants the instance argument is ignored. The first field whose
                // value converts to the given code wins, so 2 returns Position's text.
                if (BeyondV3.Utility.Utils.StrToInt((field.GetValue(type).ToString())) == value)
                {
                    return GetDescription(field);
                }
            }
            // If no field matches, for example for the value 7, the caller gets an empty string
            // rather than null.
            return string.Empty;
        }
    }
}
