/*
 * Defines parcel-claim states: cancelled (-2), awaiting claim (0) and claimed (2). GetDesc returns
 * the label for a stored state by scanning the public constants with reflection.
 */
using System;

namespace Beyond.Param.Common
{
    /// <summary>
    /// 转运包裹认领的枚举
    /// </summary>
    public class EnumTransportClaimFlag : EnumBase
    {
        /// <summary>
        /// 用户取消
        /// </summary>
        [EnumAttribute("用户取消")]
        public const int Cancel = -2;

        /// <summary>
        /// 待认领
        /// </summary>
        [EnumAttribute("待认领")]
        public const int ToBeConfirmed = 0;

        /// <summary>
        /// 已认领
        /// </summary>
        [EnumAttribute("已认领")]
        public const int Claimed = 2;


        /// <summary>
        /// 获取认领状态的描述
        /// </summary>
        public static string GetDesc(object value)
        {
            Type type = typeof(EnumTransportClaimFlag);
            System.Reflection.FieldInfo[] fis = type.GetFields();
            foreach (System.Reflection.FieldInfo fi in fis)
            {
                // The argument is typed as object, so callers may pass a boxed int or another
                // value. Both sides go through Utils.StrToInt before the equality test.
                if (BeyondV3.Utility.Utils.StrToInt(fi.GetValue(type).ToString()) == BeyondV3.Utility.Utils.StrToInt(value))
                {
                    return EnumBase.GetDescription(fi);
                }
            }
            return string.Empty;
        }
    }
}
