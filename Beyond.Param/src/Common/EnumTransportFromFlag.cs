/*
 * Lists the states of a forecast record, from ownerless (-4) and cancelled through generated,
 * re-stored and merged to dispatched (4). GetDesc converts a stored state to its label by a
 * reflective scan of the public constants.
 */
using System;
using Beyond.Param.Common;

namespace Beyond.Param.Common
{
    /// <summary>
    /// Codes below zero are the ownerless, cancelled and invalid states. Non-negative codes run 0,
    /// 2, 3, 4, which leaves 1 without a constant.
    /// </summary>
    public class EnumTransportFromFlag : EnumBase
    {
        /// <summary>
        /// 无主预报主单
        /// </summary>
        [EnumAttribute("无主预报")]
        public const int NoPre = -4;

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
        /// 预报已合并
        /// </summary>
        [EnumAttribute("已合并")]
        public const int Merger = 3;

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
            // GetDesc(1) or GetDesc(-1) falls through to this empty result.
            return string.Empty;
        }
    }
}
