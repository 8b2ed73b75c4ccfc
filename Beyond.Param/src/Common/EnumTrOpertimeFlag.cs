/*
 * Enumerates a parcel's operation checkpoints as int codes. They run from signed-for (5) through
 * warehousing, inspection, payment, splitting, merging, shelving, bagging and dispatch to customs
 * clearance done (65). GetDesc walks the class's public fields by reflection and returns the label
 * of the first field whose value matches.
 */
using System;
using Beyond.Param.Common;
using BeyondV3.Utility;

namespace Beyond.Param.Common
{
    /// <summary>
    /// Codes rise in steps of five, except Complete = 47, which sits between Bagging (45) and
    /// Delivery (50). Ascending numeric order follows declaration order in this class.
    /// </summary>
    public class EnumTrOpertimeFlag : EnumBase
    {
        /// <summary>
        /// 已签收
        /// </summary>
        [EnumAttribute("已签收")]
        public const int SingIn = 5;

        /// <summary>
        /// 已入库
        /// </summary>
        [EnumAttribute("已入库")]
        public const int Warehousing = 10;

        /// <summary>
        /// 已查验
        /// </summary>
        [EnumAttribute("已查验")]
        public const int Check = 15;

        /// <summary>
        /// 已支付
        /// </summary>
        [EnumAttribute("已支付")]
        public const int Pay = 20;

        /// <summary>
        /// 分箱
        /// </summary>
        [EnumAttribute("分箱")]
        public const int Spit = 25;

        /// <summary>
        /// 合箱
        /// </summary>
        [EnumAttribute("合箱")]
        public const int Merge = 30;

        /// <summary>
        /// 上架
        /// </summary>
        [EnumAttribute("上架")]
        public const int listing = 35;

        /// <summary>
        /// 已下架
        /// </summary>
        [EnumAttribute("已下架")]
        public const int OffShelf = 40;

        /// <summary>
        /// 已装袋
        /// </summary>
        [EnumAttribute("已装袋")]
        public const int Bagging = 45;

        /// <summary>
        /// 完成总单
        /// </summary>
        [EnumAttribute("完成总单")]
        public const int Complete = 47;

        /// <summary>
        /// 已出库
        /// </summary>
        [EnumAttribute("已出库")]
        public const int Delivery = 50;

        /// <summary>
        /// 干路出发
        /// </summary>
        [EnumAttribute("干线出发")]
        public const int takeOff = 55;

        /// <summary>
        /// 干路到达
        /// </summary>
        [EnumAttribute("干线到达")]
        public const int land = 60;

        /// <summary>
        /// 清关完成
        /// </summary>
        [EnumAttribute("清关完成")]
        public const int Over = 65;

        /// <summary>
        /// 获取操作节点的描述
        /// </summary>
        public static string GetDesc(object value)
        {
            Type type = typeof(EnumTrOpertimeFlag);
            System.Reflection.FieldInfo[] fis = type.GetFields();
            foreach (System.Reflection.FieldInfo fi in fis)
            {
                // Field values are boxed ints, so ToString yields text such as "47", which is then
                // passed to Utils.StrToInt just as the argument is.
                if (Utils.StrToInt(fi.GetValue(type).ToString()) == Utils.StrToInt(value))
                {
                    return EnumBase.GetDescription(fi);
                }
            }
            // A code that falls in a gap, such as 12 or 48, reaches this line and yields an empty
            // string.
            return string.Empty;
        }
    }
}
